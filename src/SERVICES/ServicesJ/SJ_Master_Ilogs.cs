/*
 * Manages the Master_Ilogs table, whose rows hold only an Id_logs key and an Estatus. It runs one
 * Dapper statement per call on a fresh connection that is disposed at the end.
 */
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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only Estatus can change. Id_logs is the match key.
                con.Execute("UPDATE Master_Ilogs SET Estatus = @Estatus WHERE Id_logs = @Id_logs", mj_master_ilogs);
            }
        }

        public void agregar(MJ_Master_Ilogs mj_master_ilogs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id_logs becomes NULL through NULLIF, and any other value is inserted as
                // given.
                con.Execute("INSERT INTO Master_Ilogs (Id_logs, Estatus) VALUES (NULLIF(@Id_logs, 0), @Estatus)", mj_master_ilogs);
            }
        }

        public void eliminarPorId_Logs(int Id_Logs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_Ilogs WHERE Id_logs = @Id_Logs", new { Id_Logs });
            }
        }

        public List<MJ_Master_Ilogs> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs ORDER BY Id_logs").ToList();
            }
        }

        /// <summary>
        /// Estatus is passed as a string and compared with = against the column.
        /// </summary>
        public List<MJ_Master_Ilogs> listaporEstatus(string estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs WHERE Estatus = @estatus ORDER BY Id_logs", new { estatus }).ToList();
            }
        }

        public List<MJ_Master_Ilogs> listaPorId_Logs(int Id_Logs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs WHERE Id_logs = @Id_Logs", new { Id_Logs }).ToList();
            }
        }

        /// <summary>
        /// Pages by 1-based inclusive positions. For example, 5 and 14 give offset 4 and limit 10,
        /// and a reversed range gives an empty list.
        /// </summary>
        public List<MJ_Master_Ilogs> listaPorId_Logs(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs ORDER BY Id_logs LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        /// <summary>
        /// Unlike the other maximum-key getters, this one has no IFNULL, so an empty table returns
        /// null through int? rather than 0. Callers must handle the null.
        /// </summary>
        public int? ObtenerMaximoIdlogs()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.ExecuteScalar<int?>("SELECT MAX(Id_logs) FROM Master_Ilogs");
            }
        }

        /// <summary>
        /// Returns null when Id_logs does not exist.
        /// </summary>
        public MJ_Master_Ilogs obtenerPorId_Logs(int Id_Logs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Ilogs>("SELECT * FROM Master_Ilogs WHERE Id_logs = @Id_Logs", new { Id_Logs });
            }
        }
    }
}
