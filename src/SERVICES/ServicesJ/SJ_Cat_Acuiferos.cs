/*
 * Reads and writes the Cat_Acuiferos catalog. It inserts, updates and deletes by Idacuifero, and
 * lists all rows, the rows of one CveEdo, or one row by id. Writes pass the model object itself as
 * the parameter source, so Dapper binds @Idacuifero, @CveEdo and @Nom_acui from its properties
 * with those names. Each call opens and disposes its own connection.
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
    public class SJ_Cat_Acuiferos
    {
        public void actualizar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The affected-row count from Execute is discarded, so an Idacuifero that matches
                // no row changes nothing and raises no error.
                con.Execute("UPDATE Cat_Acuiferos SET CveEdo = @CveEdo, Nom_acui = @Nom_acui WHERE Idacuifero = @Idacuifero", mj_cat_acuiferos);
            }
        }

        public void agregar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Idacuifero is written as given, so the caller supplies the key.
                con.Execute("INSERT INTO Cat_Acuiferos (Idacuifero, CveEdo, Nom_acui) VALUES (@Idacuifero, @CveEdo, @Nom_acui)", mj_cat_acuiferos);
            }
        }

        public void eliminarPorIdAcuifero(int IdAcuifero)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Acuiferos WHERE Idacuifero = @IdAcuifero", new { IdAcuifero });
            }
        }

        public List<MJ_Cat_Acuiferos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Acuiferos>("SELECT * FROM Cat_Acuiferos ORDER BY Idacuifero").ToList();
            }
        }

        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(string IdEdo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // CveEdo is compared with the string IdEdo, so this takes the CveEdo text, not the
                // numeric Idedo.
                return con.Query<MJ_Cat_Acuiferos>("SELECT * FROM Cat_Acuiferos WHERE CveEdo = @IdEdo ORDER BY Idacuifero", new { IdEdo }).ToList();
            }
        }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int IdAcuifero)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns null when no row has that id.
                return con.QueryFirstOrDefault<MJ_Cat_Acuiferos>("SELECT * FROM Cat_Acuiferos WHERE Idacuifero = @IdAcuifero", new { IdAcuifero });
            }
        }
    }
}
