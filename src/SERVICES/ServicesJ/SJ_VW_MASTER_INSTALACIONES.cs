/*
 * Reads the VW_MASTER_INSTALACIONES view: all rows, rows of one IdPs, rows with no IdUVA, or one
 * row by Id. Every list is ordered by Id, and each call opens and disposes its own connection.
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
    public class SJ_VW_MASTER_INSTALACIONES
    {
        public List<MJ_VW_MASTER_INSTALACIONES> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_MASTER_INSTALACIONES>("SELECT * FROM VW_MASTER_INSTALACIONES ORDER BY Id").ToList();
            }
        }

        public List<MJ_VW_MASTER_INSTALACIONES> listaporIdPs(int idPs)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Filters on the view's IdPs column; in the tests it equals the installation's
                // provider.
                return con.Query<MJ_VW_MASTER_INSTALACIONES>("SELECT * FROM VW_MASTER_INSTALACIONES WHERE IdPs = @idPs ORDER BY Id", new { idPs }).ToList();
            }
        }

        public List<MJ_VW_MASTER_INSTALACIONES> listaUVASNoAsignadas()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An installation leaves this list as soon as any IdUVA is set, as the tests show
                // after actualizaridUVA.
                return con.Query<MJ_VW_MASTER_INSTALACIONES>("SELECT * FROM VW_MASTER_INSTALACIONES WHERE IdUVA IS NULL ORDER BY Id").ToList();
            }
        }

        public MJ_VW_MASTER_INSTALACIONES ObtenerporId(int id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns null when no row has that Id.
                return con.QueryFirstOrDefault<MJ_VW_MASTER_INSTALACIONES>("SELECT * FROM VW_MASTER_INSTALACIONES WHERE Id = @id", new { id });
            }
        }
    }
}
