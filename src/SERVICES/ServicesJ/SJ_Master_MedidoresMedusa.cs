using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_MedidoresMedusa
    {
        public void actualizar(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            throw new NotImplementedException();
        }

        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustituciones(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaActivos()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Estatus(int ID_Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int ID_Medidor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatusSinUnidadMediciones(int idPrestadora, int idestatus)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_Master_Medidores> listaVW_Master_Medidores(int ID_estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_Master_Medidores> listaVW_Master_MedidoresXIdPrestadora(int idPrestadora, int ID_estatus)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_MedidoresMedusa obtenerPorID_Medidor(int ID_Medidor)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_MedidoresMedusa obtenerPorSerie_Medidor(string serie_medidor)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_MedidoresMedusa obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            throw new NotImplementedException();
        }

        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_MedidoresMedusa VerificarMedidorExistente(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            throw new NotImplementedException();
        }
    }
}
