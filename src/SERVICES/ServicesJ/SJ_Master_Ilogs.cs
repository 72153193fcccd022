using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Ilogs
    {
        public void actualizar(MJ_Master_Ilogs mj_master_ilogs)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Ilogs mj_master_ilogs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Ilogs (Id_logs, Estatus) VALUES (NULLIF(@Id_logs, 0), @Estatus)", mj_master_ilogs);
            }
        }

        public void eliminarPorId_Logs(int Id_Logs)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Ilogs> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Ilogs> listaporEstatus(string estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs WHERE Estatus = @estatus ORDER BY Id_logs", new { estatus }).ToList();
            }
        }

        public List<MJ_Master_Ilogs> listaPorId_Logs(int Id_Logs)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Ilogs> listaPorId_Logs(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public int? ObtenerMaximoIdlogs()
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Ilogs obtenerPorId_Logs(int Id_Logs)
        {
            throw new NotImplementedException();
        }
    }
}
