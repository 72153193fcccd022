/*
 * Performs Dapper create, read, update and delete operations on Cat_Supervisores, with
 * MJ_Cat_Supervisores as the row type, plus lookups by Id and by NombreSupervisor and a paged
 * listing. The methods are independent: each opens a DataAccessManager connection, runs one
 * statement and disposes the connection, so no transaction links two calls.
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
    public class SJ_Cat_Supervisores
    {
        public void actualizar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Supervisores SET NombreSupervisor = @NombreSupervisor WHERE Id = @Id", mj_cat_supervisores);
            }
        }

        public void agregar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an Id of 0 into NULL for the insert; the supervisor name is stored
                // as given.
                con.Execute("INSERT INTO Cat_Supervisores (Id, NombreSupervisor) VALUES (NULLIF(@Id, 0), @NombreSupervisor)", mj_cat_supervisores);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Supervisores WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_Supervisores> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Supervisores>("SELECT * FROM Cat_Supervisores ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_Supervisores> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Uses the same filter as obtenerPorId but returns a list, which is empty when
                // nothing matches instead of a default value.
                return con.Query<MJ_Cat_Supervisores>("SELECT * FROM Cat_Supervisores WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_Supervisores> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // filaInicio and filaFin are 1-based inclusive positions in Id order. The offset
                // and count are each clamped at 0, so filaInicio 1 and filaFin 0 yield no rows.
                return con.Query<MJ_Cat_Supervisores>("SELECT * FROM Cat_Supervisores ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_Supervisores obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_Supervisores>("SELECT * FROM Cat_Supervisores WHERE Id = @Id", new { Id });
            }
        }

        public MJ_Cat_Supervisores obtenerPorNombreSupervisor(string nombreSupervisor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Looks up the name by equality. When names repeat, the first row returned wins;
                // when none match, the default value comes back.
                return con.QueryFirstOrDefault<MJ_Cat_Supervisores>("SELECT * FROM Cat_Supervisores WHERE NombreSupervisor = @nombreSupervisor", new { nombreSupervisor });
            }
        }
    }
}
