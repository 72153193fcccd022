/*
 * Reads and writes the Cat_DirLocal catalog, keyed by IdDl, where each row has an Idoc and a
 * DirLocal. One overload returns a page of rows sorted by IdDl. Each call opens and disposes its
 * own connection, and writes bind @IdDl, @Idoc and @DirLocal from the model's properties.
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
    public class SJ_Cat_DirLocal
    {
        public void actualizar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_DirLocal SET Idoc = @Idoc, DirLocal = @DirLocal WHERE IdDl = @IdDl", mj_cat_dirlocal);
            }
        }

        public void agregar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an IdDl of 0 into NULL, so 0 is never stored as an id. If IdDl is
                // an INTEGER PRIMARY KEY, SQLite then picks the next key itself.
                con.Execute("INSERT INTO Cat_DirLocal (IdDl, Idoc, DirLocal) VALUES (NULLIF(@IdDl, 0), @Idoc, @DirLocal)", mj_cat_dirlocal);
            }
        }

        public void eliminarPorIdDl(int IdDl)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_DirLocal WHERE IdDl = @IdDl", new { IdDl });
            }
        }

        public List<MJ_Cat_DirLocal> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_DirLocal>("SELECT * FROM Cat_DirLocal ORDER BY IdDl").ToList();
            }
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_DirLocal>("SELECT * FROM Cat_DirLocal WHERE IdDl = @IdDl ORDER BY IdDl", new { IdDl }).ToList();
            }
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // filaInicio and filaFin are 1-based and inclusive: 11 and 20 give OFFSET 10 and
                // LIMIT 10, which is rows 11 to 20. A filaInicio of 0 or 1 starts at the first
                // row. LIMIT is clamped at 0 because SQLite treats a negative LIMIT as no limit;
                // with 5 and 3 the count is 0 and the page is empty.
                return con.Query<MJ_Cat_DirLocal>("SELECT * FROM Cat_DirLocal ORDER BY IdDl LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns null when no row has that IdDl.
                return con.QueryFirstOrDefault<MJ_Cat_DirLocal>("SELECT * FROM Cat_DirLocal WHERE IdDl = @IdDl", new { IdDl });
            }
        }
    }
}
