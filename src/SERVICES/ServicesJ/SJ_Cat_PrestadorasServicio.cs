/*
 * Stores and retrieves Cat_PrestadorasServicio rows as MJ_Cat_PrestadorasServicio through Dapper.
 * It offers lookups by Id or by NombrePrestadora text, plus full, single-Id and paged listings.
 * Each method opens its own connection from DataAccessManager and disposes it. Dapper binds the @
 * parameters by the property names of the model or anonymous object passed in.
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
    public class SJ_Cat_PrestadorasServicio
    {
        public void actualizar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only NombrePrestadora changes. An Id with no row updates nothing and raises no
                // error, because the count from Execute is not checked.
                con.Execute("UPDATE Cat_PrestadorasServicio SET NombrePrestadora = @NombrePrestadora WHERE Id = @Id", mj_cat_prestadorasservicio);
            }
        }

        public void agregar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id becomes NULL through NULLIF; other Ids are inserted as given.
                con.Execute("INSERT INTO Cat_PrestadorasServicio (Id, NombrePrestadora) VALUES (NULLIF(@Id, 0), @NombrePrestadora)", mj_cat_prestadorasservicio);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_PrestadorasServicio WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_PrestadorasServicio> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The offset is max(filaInicio - 1, 0) and the limit is max(filaFin - offset, 0);
                // with filaInicio 6 and filaFin 5, the limit is 0 and the list is empty.
                return con.Query<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio WHERE Id = @Id", new { Id });
            }
        }

        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Matches the name by equality in the database. It returns the first matching row,
                // with no order fixed, or the default value when none match.
                return con.QueryFirstOrDefault<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio WHERE NombrePrestadora = @nombrePrestadora", new { nombrePrestadora });
            }
        }
    }
}
