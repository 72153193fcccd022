/*
 * Runs the SQL for the Cat_GiroIndustrial table: inserts, deletes by Id, full and filtered
 * listings, a paged listing, and updates split between the Giro text and the FechaFin column. Each
 * method creates a fresh connection from DataAccessManager inside a using block. It passes either
 * the MJ_Cat_GiroIndustrial model or an anonymous object, and because Dapper binds by name, their
 * property names must match the @ parameters.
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
    public class SJ_Cat_GiroIndustrial
    {
        public void actualizar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only Giro is written here; FechaFin is left unchanged and has its own method
                // below. The affected-row count from Execute is discarded, so an Id with no row
                // changes nothing and raises no error.
                con.Execute("UPDATE Cat_GiroIndustrial SET Giro = @Giro WHERE Id = @Id", mj_cat_giroindustrial);
            }
        }

        public void actualizarFechaFin(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_GiroIndustrial SET FechaFin = @FechaFin WHERE Id = @Id", mj_cat_giroindustrial);
            }
        }

        public void agregar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An Id of 0 becomes NULL through NULLIF; FechaFin is inserted as whatever the
                // model holds.
                con.Execute("INSERT INTO Cat_GiroIndustrial (Id, Giro, FechaFin) VALUES (NULLIF(@Id, 0), @Giro, @FechaFin)", mj_cat_giroindustrial);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_GiroIndustrial WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_GiroIndustrial> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_GiroIndustrial> listaFechaFinNoNula()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial WHERE FechaFin IS NOT NULL ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Treats filaInicio and filaFin as 1-based inclusive row numbers in Id order. The
                // offset o is filaInicio minus one, floored at 0, and the count n is filaFin minus
                // o, also floored at 0. For example, 11 and 20 give o = 10 and n = 10, which
                // returns rows 11 to 20; a filaFin below filaInicio gives n = 0 and an empty list.
                return con.Query<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_GiroIndustrial obtenerPorGiro(string giro)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial WHERE Giro = @giro", new { giro });
            }
        }

        public MJ_Cat_GiroIndustrial obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_GiroIndustrial>("SELECT * FROM Cat_GiroIndustrial WHERE Id = @Id", new { Id });
            }
        }
    }
}
