/*
 * Reads and writes the Cat_Estados catalog, keyed by Idedo, where each row carries CveEdo and
 * Estado. It adds, updates, deletes, lists all rows sorted by Idedo, or fetches one. Each call
 * opens and disposes its own connection, and writes bind the model's properties by name.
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
    public class SJ_Cat_Estados
    {
        public void actualizar(MJ_Cat_Estados mj_cat_estados)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Estados SET CveEdo = @CveEdo, Estado = @Estado WHERE Idedo = @Idedo", mj_cat_estados);
            }
        }

        public void agregar(MJ_Cat_Estados mj_cat_estados)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Idedo is inserted as given, unlike the insert in Cat_DirLocal, so an id of 0 is
                // stored as 0.
                con.Execute("INSERT INTO Cat_Estados (Idedo, CveEdo, Estado) VALUES (@Idedo, @CveEdo, @Estado)", mj_cat_estados);
            }
        }

        public void eliminarPorIdEdo(int IdEdo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Deleting an Idedo that has no row affects nothing and raises no error.
                con.Execute("DELETE FROM Cat_Estados WHERE Idedo = @IdEdo", new { IdEdo });
            }
        }

        public List<MJ_Cat_Estados> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Estados>("SELECT * FROM Cat_Estados ORDER BY Idedo").ToList();
            }
        }

        public MJ_Cat_Estados obtenerPorIdEdo(int IdEdo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns null when no row has that Idedo.
                return con.QueryFirstOrDefault<MJ_Cat_Estados>("SELECT * FROM Cat_Estados WHERE Idedo = @IdEdo", new { IdEdo });
            }
        }
    }
}
