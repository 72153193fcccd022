/*
 * Inserts, updates, lists and looks up rows of Cat_Marcas as MJ_Cat_Marcas objects through Dapper,
 * with each method on its own short-lived connection from DataAccessManager.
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
    public class SJ_Cat_Marcas
    {
        public void actualizar(MJ_Cat_Marcas mj_cat_marcas)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Marcas SET Marca = @Marca WHERE IdMarca = @IdMarca", mj_cat_marcas);
            }
        }

        public void agregar(MJ_Cat_Marcas mj_cat_marcas)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // IdMarca is not in the column list, so the database supplies the new row's key
                // and any IdMarca on the model is ignored.
                con.Execute("INSERT INTO Cat_Marcas (Marca) VALUES (@Marca)", mj_cat_marcas);
            }
        }

        public List<MJ_Cat_Marcas> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Marcas>("SELECT * FROM Cat_Marcas ORDER BY IdMarca").ToList();
            }
        }

        public MJ_Cat_Marcas obtenerMarcaporIdMarca(int idMarca)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the default value when no IdMarca matches.
                return con.QueryFirstOrDefault<MJ_Cat_Marcas>("SELECT * FROM Cat_Marcas WHERE IdMarca = @idMarca", new { idMarca });
            }
        }
    }
}
