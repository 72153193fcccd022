/*
 * Looks up one VW_IdlogIdum row by Idum through Dapper, on a connection from DataAccessManager
 * that is opened and disposed within the call, and returns null when no row matches.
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
    public class SJV_VW_IdlogIdum
    {
        public MJV_V_IdlogIdum obtenerPorIdum(int idum)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The query has no ORDER BY, so if several rows share an Idum, the database
                // decides which one comes first and is returned.
                return con.QueryFirstOrDefault<MJV_V_IdlogIdum>("SELECT * FROM VW_IdlogIdum WHERE Idum = @idum", new { idum });
            }
        }
    }
}
