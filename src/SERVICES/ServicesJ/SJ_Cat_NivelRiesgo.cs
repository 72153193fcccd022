/*
 * Provides Dapper-based insert, update, delete and query methods for the Cat_NivelRiesgo table,
 * mapping rows to MJ_Cat_NivelRiesgo. Each method gets its own connection from DataAccessManager
 * and releases it on return, so nothing is kept between calls.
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
    public class SJ_Cat_NivelRiesgo
    {
        public void actualizar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_NivelRiesgo SET NivelRiesgo = @NivelRiesgo WHERE Id = @Id", mj_cat_nivelriesgo);
            }
        }

        public void agregar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Sends NULL for an Id of 0 through NULLIF, and the given Id otherwise.
                con.Execute("INSERT INTO Cat_NivelRiesgo (Id, NivelRiesgo) VALUES (NULLIF(@Id, 0), @NivelRiesgo)", mj_cat_nivelriesgo);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_NivelRiesgo WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_NivelRiesgo> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_NivelRiesgo>("SELECT * FROM Cat_NivelRiesgo ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Wraps the Id lookup in a list, which is empty when nothing matches and holds
                // every row with that Id if Id is not unique.
                return con.Query<MJ_Cat_NivelRiesgo>("SELECT * FROM Cat_NivelRiesgo WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Pages by 1-based inclusive positions in Id order, so filaInicio 21 and filaFin
                // 30 give OFFSET 20 and LIMIT 10. A zero or negative filaInicio clamps the offset
                // to 0, and a range that ends before it starts clamps LIMIT to 0.
                return con.Query<MJ_Cat_NivelRiesgo>("SELECT * FROM Cat_NivelRiesgo ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_NivelRiesgo obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_NivelRiesgo>("SELECT * FROM Cat_NivelRiesgo WHERE Id = @Id", new { Id });
            }
        }
    }
}
