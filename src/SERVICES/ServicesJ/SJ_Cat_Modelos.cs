/*
 * Handles Cat_Modelos rows as MJ_Cat_Modelos through Dapper, where each model row carries an
 * IdMarca; listaXidMarca returns the models for one IdMarca. Every method opens and disposes its
 * own DataAccessManager connection.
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
    public class SJ_Cat_Modelos
    {
        public void actualizar(MJ_Cat_Modelos mj_cat_modelos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Both IdMarca and Modelo are overwritten, so the caller must fill both on the
                // model; otherwise the stored IdMarca is replaced with whatever the object holds.
                con.Execute("UPDATE Cat_Modelos SET IdMarca = @IdMarca, Modelo = @Modelo WHERE IdModelo = @IdModelo", mj_cat_modelos);
            }
        }

        public void agregar(MJ_Cat_Modelos mj_cat_modelos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // IdModelo is left out of the insert, so its value is left to the database.
                con.Execute("INSERT INTO Cat_Modelos (IdMarca, Modelo) VALUES (@IdMarca, @Modelo)", mj_cat_modelos);
            }
        }

        public List<MJ_Cat_Modelos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Modelos>("SELECT * FROM Cat_Modelos ORDER BY IdModelo").ToList();
            }
        }

        public List<MJ_Cat_Modelos> listaXidMarca(int idMarca)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns an empty list, not null, when the IdMarca has no models.
                return con.Query<MJ_Cat_Modelos>("SELECT * FROM Cat_Modelos WHERE IdMarca = @idMarca ORDER BY IdModelo", new { idMarca }).ToList();
            }
        }

        public MJ_Cat_Modelos obtenerModeloporIdModelo(int idModelo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_Modelos>("SELECT * FROM Cat_Modelos WHERE IdModelo = @idModelo", new { idModelo });
            }
        }
    }
}
