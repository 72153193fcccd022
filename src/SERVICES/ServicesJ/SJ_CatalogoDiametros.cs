/*
 * Keeps CatalogoDiametros, rows of Id and a Diametro text, with Dapper statements that each run on
 * a connection opened and disposed in their method. Lookups go by key or by the Diametro text, and
 * lists are ordered by Id.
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
    public class SJ_CatalogoDiametros
    {
        public void actualizar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Diametro is the only column written, and Id selects the row.
                con.Execute("UPDATE CatalogoDiametros SET Diametro = @Diametro WHERE Id = @Id", mj_catalogodiametros);
            }
        }

        public void agregar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id becomes NULL via NULLIF, so an unset key is not stored as 0; a nonzero
                // Id is inserted as given.
                con.Execute("INSERT INTO CatalogoDiametros (Id, Diametro) VALUES (NULLIF(@Id, 0), @Diametro)", mj_catalogodiametros);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM CatalogoDiametros WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_CatalogoDiametros> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_CatalogoDiametros>("SELECT * FROM CatalogoDiametros ORDER BY Id").ToList();
            }
        }

        public List<MJ_CatalogoDiametros> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_CatalogoDiametros>("SELECT * FROM CatalogoDiametros WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_CatalogoDiametros> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The offset is filaInicio - 1 and the limit is filaFin less that offset, both
                // floored at 0. For example, 1 and 10 give the first ten rows by Id, and 10 and 1
                // give none.
                return con.Query<MJ_CatalogoDiametros>("SELECT * FROM CatalogoDiametros ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_CatalogoDiametros obtenerPorDiametro(string diametro)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Diametro is bound as a string, so the stored value must equal the text under the
                // column's collation. A null argument compares as NULL and finds nothing.
                return con.QueryFirstOrDefault<MJ_CatalogoDiametros>("SELECT * FROM CatalogoDiametros WHERE Diametro = @diametro", new { diametro });
            }
        }

        public MJ_CatalogoDiametros obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the default, null for a class, when no row has this Id.
                return con.QueryFirstOrDefault<MJ_CatalogoDiametros>("SELECT * FROM CatalogoDiametros WHERE Id = @Id", new { Id });
            }
        }
    }
}
