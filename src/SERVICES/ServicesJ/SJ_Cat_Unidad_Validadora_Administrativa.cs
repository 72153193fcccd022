/*
 * Keeps Cat_Unidad_Validadora_Administrativa, a table of Id and NombreUnidadValidadora, using one
 * Dapper statement per method on a connection each method opens and disposes. Rows can be found by
 * key or by name, and listing is by Id with no paging.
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
    public class SJ_Cat_Unidad_Validadora_Administrativa
    {
        public void actualizar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only NombreUnidadValidadora is written for the row with this Id. A missing Id
                // affects no row, and the count is dropped.
                con.Execute("UPDATE Cat_Unidad_Validadora_Administrativa SET NombreUnidadValidadora = @NombreUnidadValidadora WHERE Id = @Id", mj_cat_unidad_validadora_administrativa);
            }
        }

        public void agregar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id is sent as NULL through NULLIF, so an unset key is not stored as 0;
                // any other Id is inserted as given.
                con.Execute("INSERT INTO Cat_Unidad_Validadora_Administrativa (Id, NombreUnidadValidadora) VALUES (NULLIF(@Id, 0), @NombreUnidadValidadora)", mj_cat_unidad_validadora_administrativa);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Unidad_Validadora_Administrativa WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Unidad_Validadora_Administrativa>("SELECT * FROM Cat_Unidad_Validadora_Administrativa ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Filters on the key and returns a list, empty when nothing matches.
                return con.Query<MJ_Cat_Unidad_Validadora_Administrativa>("SELECT * FROM Cat_Unidad_Validadora_Administrativa WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the default, null for a class, when no row has this Id.
                return con.QueryFirstOrDefault<MJ_Cat_Unidad_Validadora_Administrativa>("SELECT * FROM Cat_Unidad_Validadora_Administrativa WHERE Id = @Id", new { Id });
            }
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorNombreUnidadValidadora(string nombreUnidadValidadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Finds a unit by its name text rather than its key. The match is equality under
                // the column's collation, and if several names are equal the row returned first
                // wins, since there is no ORDER BY.
                return con.QueryFirstOrDefault<MJ_Cat_Unidad_Validadora_Administrativa>("SELECT * FROM Cat_Unidad_Validadora_Administrativa WHERE NombreUnidadValidadora = @nombreUnidadValidadora", new { nombreUnidadValidadora });
            }
        }
    }
}
