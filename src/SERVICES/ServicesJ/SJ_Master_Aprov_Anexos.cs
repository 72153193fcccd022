/*
 * Keeps the Master_Aprov_Anexos rows that link an IdAprovechamiento to an IdAnexo, each with an
 * optional IdAprovAnexoSustituido pointer. It uses the same one-connection-per-call Dapper pattern
 * as the other services. Unlike Master_Anexos, removal here is a hard DELETE.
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
    public class SJ_Master_Aprov_Anexos
    {
        public void actualizar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rewrites both link columns but leaves the substitution pointer as it is.
                con.Execute("UPDATE Master_Aprov_Anexos SET IdAprovechamiento = @IdAprovechamiento, IdAnexo = @IdAnexo WHERE IdAprovAnexo = @IdAprovAnexo", mj_master_aprov_anexos);
            }
        }

        public void actualizarSustitucion(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Aprov_Anexos SET IdAprovAnexoSustituido = @IdAprovAnexoSustituido WHERE IdAprovAnexo = @IdAprovAnexo", mj_master_aprov_anexos);
            }
        }

        public void agregar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero IdAprovAnexo is stored as NULL through NULLIF, and any other value is
                // inserted as given.
                con.Execute("INSERT INTO Master_Aprov_Anexos (IdAprovAnexo, IdAprovechamiento, IdAnexo, IdAprovAnexoSustituido) VALUES (NULLIF(@IdAprovAnexo, 0), @IdAprovechamiento, @IdAnexo, @IdAprovAnexoSustituido)", mj_master_aprov_anexos);
            }
        }

        public void eliminarPorIdAprovAnexo(int IdAprovAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Removes the row permanently. No status column exists to mark it instead.
                con.Execute("DELETE FROM Master_Aprov_Anexos WHERE IdAprovAnexo = @IdAprovAnexo", new { IdAprovAnexo });
            }
        }

        public List<MJ_Master_Aprov_Anexos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprov_Anexos>("SELECT * FROM Master_Aprov_Anexos ORDER BY IdAprovAnexo").ToList();
            }
        }

        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int IdAprovAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprov_Anexos>("SELECT * FROM Master_Aprov_Anexos WHERE IdAprovAnexo = @IdAprovAnexo", new { IdAprovAnexo }).ToList();
            }
        }

        /// <summary>
        /// Pages by 1-based inclusive positions ordered by IdAprovAnexo. For example, 1 and 10 give
        /// offset 0 and limit 10, and an end before the start returns an empty list.
        /// </summary>
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprov_Anexos>("SELECT * FROM Master_Aprov_Anexos ORDER BY IdAprovAnexo LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        /// <summary>
        /// Returns null when the key does not exist.
        /// </summary>
        public MJ_Master_Aprov_Anexos obtenerPorIdAprovAnexo(int IdAprovAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprov_Anexos>("SELECT * FROM Master_Aprov_Anexos WHERE IdAprovAnexo = @IdAprovAnexo", new { IdAprovAnexo });
            }
        }
    }
}
