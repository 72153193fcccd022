/*
 * Reads and writes Cat_Municipios rows as MJ_Cat_Municipios using Dapper, keyed by IdMpio. Each
 * row also holds a CveEdo, which listaPorCveEStado filters on. Each method takes a new connection
 * from DataAccessManager and disposes it at the end of its using block.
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
    public class SJ_Cat_Municipios
    {
        public void actualizar(MJ_Cat_Municipios mj_cat_municipios)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rewrites CveEdo and Municipio together for the row with that IdMpio; whatever
                // the model holds for either field is what gets stored.
                con.Execute("UPDATE Cat_Municipios SET CveEdo = @CveEdo, Municipio = @Municipio WHERE IdMpio = @IdMpio", mj_cat_municipios);
            }
        }

        public void agregar(MJ_Cat_Municipios mj_cat_municipios)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An IdMpio of 0 is replaced by NULL via NULLIF; other values are kept.
                con.Execute("INSERT INTO Cat_Municipios (IdMpio, CveEdo, Municipio) VALUES (NULLIF(@IdMpio, 0), @CveEdo, @Municipio)", mj_cat_municipios);
            }
        }

        public void eliminarPorIdMpio(int IdMpio)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_Municipios WHERE IdMpio = @IdMpio", new { IdMpio });
            }
        }

        public List<MJ_Cat_Municipios> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Municipios>("SELECT * FROM Cat_Municipios ORDER BY IdMpio").ToList();
            }
        }

        public List<MJ_Cat_Municipios> listaPorCveEStado(string CveEStado)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The C# name CveEStado only has to match the @CveEStado placeholder; the value is
                // compared against the CveEdo column. A value that matches nothing gives an empty
                // list.
                return con.Query<MJ_Cat_Municipios>("SELECT * FROM Cat_Municipios WHERE CveEdo = @CveEStado ORDER BY IdMpio", new { CveEStado }).ToList();
            }
        }

        public MJ_Cat_Municipios obtenerPorIdMpio(int IdMpio)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_Municipios>("SELECT * FROM Cat_Municipios WHERE IdMpio = @IdMpio", new { IdMpio });
            }
        }
    }
}
