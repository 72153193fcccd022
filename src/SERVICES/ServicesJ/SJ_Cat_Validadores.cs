/*
 * Keeps the Cat_Validadores table of Id and Nombre with Dapper, where each method opens and
 * disposes its own DataAccessManager connection. Rows can be listed whole, paged by Id, or fetched
 * by Id or by exact Nombre.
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
    public class SJ_Cat_Validadores
    {
        public void actualizar(MJ_Cat_Validadores mj_cat_validadores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Validadores SET Nombre = @Nombre WHERE Id = @Id", mj_cat_validadores);
            }
        }

        public void agregar(MJ_Cat_Validadores mj_cat_validadores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an Id of 0 into NULL, so an unset key is not stored as 0; a nonzero
                // Id is inserted as given.
                con.Execute("INSERT INTO Cat_Validadores (Id, Nombre) VALUES (NULLIF(@Id, 0), @Nombre)", mj_cat_validadores);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Validadores WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_Validadores> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Validadores>("SELECT * FROM Cat_Validadores ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_Validadores> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Validadores>("SELECT * FROM Cat_Validadores WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_Validadores> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Paging is 1-based and inclusive in Id order: 21 and 30 give OFFSET 20 LIMIT 10,
                // and arguments that would go negative are floored at 0.
                return con.Query<MJ_Cat_Validadores>("SELECT * FROM Cat_Validadores ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_Validadores obtenerIdPorNombre(string nombre)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the whole row, not just its Id, and looks it up by Nombre. A result of
                // default, null for a class, means no row has that exact name.
                return con.QueryFirstOrDefault<MJ_Cat_Validadores>("SELECT * FROM Cat_Validadores WHERE Nombre = @nombre", new { nombre });
            }
        }

        public MJ_Cat_Validadores obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Gives the default, null for a class, when the Id is absent.
                return con.QueryFirstOrDefault<MJ_Cat_Validadores>("SELECT * FROM Cat_Validadores WHERE Id = @Id", new { Id });
            }
        }
    }
}
