using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_UnidadMedicion
    {
        public void actualizar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdLogs(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadora(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustitucion(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_UnidadMedicion (Idum, Id_medidor, Id_logs, IdPrestadora) VALUES (NULLIF(@Idum, 0), @Id_medidor, @Id_logs, @IdPrestadora)", mj_master_unidadmedicion);
            }
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_UnidadMedicion> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaTodasMasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicion()
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoID_UM()
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoUnidaddeMedicion()
        {
            throw new NotImplementedException();
        }

        public MJ_Master_UnidadMedicion obtenerPorIdMedidor(int IdMedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                List<MJ_Master_UnidadMedicion> unidades = con.Query<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion WHERE Id_medidor = @IdMedidor", new { IdMedidor }).ToList();
                return unidades.Count == 1 ? unidades[0] : null;
            }
        }

        public MJ_Master_UnidadMedicion obtenerPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion WHERE Idum = @IdUM", new { IdUM });
            }
        }
    }
}
