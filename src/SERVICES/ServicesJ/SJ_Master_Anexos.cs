using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Anexos
    {
        public void actualizar(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarAsignacionValidadorAnexos(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarEstatus(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadora(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadoraDetAnexo(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustitucion(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarValidacionAnexosSupervisor(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarValidacionUVA(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Anexos mj_master_anexos)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdAnexo(int IdAnexo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaHistoricosAnexos()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaHistoricosAnexosPorPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorAnexosUVA()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorEstatus(int Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdAnexo(int IdAnexo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdAnexo(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaporIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdSupervisor(int idSupervisor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdTitulo(int IdTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdTituloAnexosenEstatusBaja(int IdTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdTituloIdPrestadoraNula(int IdTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdValidador(int idValidador)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Anexos> listaPorIdValidadorYaValidados(int idValidador)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_VALIDACION_ANEXOS> listaValidacionAnexosPorIdValidador(int idValidador)
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoIdAnexo()
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Anexos obtenerPorDetAnexo(string Det_Anexo)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Anexos obtenerPorIdAnexo(int IdAnexo)
        {
            throw new NotImplementedException();
        }
    }
}
