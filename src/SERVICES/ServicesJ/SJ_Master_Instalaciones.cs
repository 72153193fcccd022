using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Instalaciones
    {
        public void actualizar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            throw new NotImplementedException();
        }

        public void actualizaridUVA(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadaPorIdUVA(int idUVA)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadasPorSupervisor(int idSupervisor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaNosValidadasSinSupervisor(int estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaNoValidadaPorUVA()
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MASTER_INSTALACIONES> listaporIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public MJ_MASTER_INSTALACIONES obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
