/*
 * Keeps the Cat_TipoUso catalogue, with each method opening and disposing its own
 * DataAccessManager connection and running one Dapper statement whose @names bind to same-named
 * model or argument members. Rows are keyed by Id, and besides lookup by Id there is a lookup by
 * the Uso text. The list methods sort by Id, so the paged list returns the same window for the
 * same arguments while the table is unchanged.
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
    public class SJ_Cat_TipoUso
    {
        public void actualizar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Changes only Uso; FechaFin is written separately by actualizarFechaFin, and an
                // Id with no row updates nothing without any signal.
                con.Execute("UPDATE Cat_TipoUso SET Uso = @Uso WHERE Id = @Id", mj_cat_tipouso);
            }
        }

        public void actualizarFechaFin(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_TipoUso SET FechaFin = @FechaFin WHERE Id = @Id", mj_cat_tipouso);
            }
        }

        public void agregar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id becomes NULL through NULLIF, so an unset key is not stored as 0 and
                // the column's default or numbering applies; a nonzero Id is inserted as given.
                con.Execute("INSERT INTO Cat_TipoUso (Id, Uso, FechaFin) VALUES (NULLIF(@Id, 0), @Uso, @FechaFin)", mj_cat_tipouso);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_TipoUso WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_TipoUso> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoUso> listaFechaFinNoNula()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso WHERE FechaFin IS NOT NULL ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoUso> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_TipoUso> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The window is 1-based and inclusive: filaInicio 1 and filaFin 25 give OFFSET 0
                // LIMIT 25, and filaInicio 26 and filaFin 50 give OFFSET 25 LIMIT 25. Both values
                // are clamped at 0, so a reversed range yields an empty list rather than an error.
                return con.Query<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_TipoUso obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the default, null for a class, when no row has this Id.
                return con.QueryFirstOrDefault<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso WHERE Id = @Id", new { Id });
            }
        }

        public MJ_Cat_TipoUso obtenerPorUso(string Uso)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Matches Uso by plain equality under the column's collation, so text that differs
                // in spacing does not match. If several rows share the text, whichever the
                // database returns first is used, since there is no ORDER BY.
                return con.QueryFirstOrDefault<MJ_Cat_TipoUso>("SELECT * FROM Cat_TipoUso WHERE Uso = @Uso", new { Uso });
            }
        }
    }
}
