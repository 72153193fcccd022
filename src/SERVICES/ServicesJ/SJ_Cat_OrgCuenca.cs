/*
 * Handles Cat_OrgCuenca rows as MJ_Cat_OrgCuenca through Dapper. Update, delete, the listings and
 * obtenerPorIdOc address rows by Idoc, while obtenerPorId_Oc searches the separate Id_Oc column,
 * so the two lookups are not interchangeable. Each call uses its own DataAccessManager connection
 * and disposes it.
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
    public class SJ_Cat_OrgCuenca
    {
        public void actualizar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Idoc only selects the row; Id_Oc, CveEdo and Nom_oc are all overwritten from the
                // model.
                con.Execute("UPDATE Cat_OrgCuenca SET Id_Oc = @Id_Oc, CveEdo = @CveEdo, Nom_oc = @Nom_oc WHERE Idoc = @Idoc", mj_cat_orgcuenca);
            }
        }

        public void agregar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Idoc is inserted exactly as the model holds it, 0 included, because no NULLIF
                // maps it to NULL.
                con.Execute("INSERT INTO Cat_OrgCuenca (Idoc, Id_Oc, CveEdo, Nom_oc) VALUES (@Idoc, @Id_Oc, @CveEdo, @Nom_oc)", mj_cat_orgcuenca);
            }
        }

        public void eliminarPorIdOc(int IdOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_OrgCuenca WHERE Idoc = @IdOc", new { IdOc });
            }
        }

        public List<MJ_Cat_OrgCuenca> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca ORDER BY Idoc").ToList();
            }
        }

        public List<MJ_Cat_OrgCuenca> listaOrgCuencaporEstado(string IdEdo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Filters on CveEdo with a string argument; a value that matches nothing yields an
                // empty list.
                return con.Query<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca WHERE CveEdo = @IdEdo ORDER BY Idoc", new { IdEdo }).ToList();
            }
        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int IdOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca WHERE Idoc = @IdOc ORDER BY Idoc", new { IdOc }).ToList();
            }
        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The offset is max(filaInicio - 1, 0) and the limit is max(filaFin - offset, 0),
                // over Idoc order. For filaInicio 1 and filaFin 10, that is OFFSET 0 and LIMIT 10,
                // the first ten rows.
                return con.Query<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca ORDER BY Idoc LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_OrgCuenca obtenerPorId_Oc(int Id_Oc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Matches on Id_Oc, not Idoc. If several rows share the value, the first one the
                // database returns is used; if none match, the default value is returned.
                return con.QueryFirstOrDefault<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca WHERE Id_Oc = @Id_Oc", new { Id_Oc });
            }
        }

        public MJ_Cat_OrgCuenca obtenerPorIdOc(int IdOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca WHERE Idoc = @IdOc", new { IdOc });
            }
        }
    }
}
