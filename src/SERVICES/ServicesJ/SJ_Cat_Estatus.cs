/*
 * Reads and writes rows of the Cat_Estatus table through Dapper, which maps each row to and from
 * MJ_Cat_Estatus by matching property names to column and parameter names. Every method opens its
 * own connection from DataAccessManager and disposes it before returning. Calls therefore share no
 * state, and no transaction spans two calls.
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
    public class SJ_Cat_Estatus
    {
        public void actualizar(MJ_Cat_Estatus mj_cat_estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Estatus SET Estatus = @Estatus WHERE ID_Estatus = @ID_Estatus", mj_cat_estatus);
            }
        }

        public void agregar(MJ_Cat_Estatus mj_cat_estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An ID_Estatus of 0 is sent as NULL through NULLIF; any other value is stored as
                // given.
                con.Execute("INSERT INTO Cat_Estatus (ID_Estatus, Estatus) VALUES (NULLIF(@ID_Estatus, 0), @Estatus)", mj_cat_estatus);
            }
        }

        public void eliminarPorID_Estatus(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Estatus WHERE ID_Estatus = @ID_Estatus", new { ID_Estatus });
            }
        }

        public List<MJ_Cat_Estatus> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Estatus>("SELECT * FROM Cat_Estatus ORDER BY ID_Estatus").ToList();
            }
        }

        public MJ_Cat_Estatus obtenerPorID_Estatus(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the first matching row, or the type's default value when no row has that
                // ID_Estatus.
                return con.QueryFirstOrDefault<MJ_Cat_Estatus>("SELECT * FROM Cat_Estatus WHERE ID_Estatus = @ID_Estatus", new { ID_Estatus });
            }
        }
    }
}
