/*
 * Reads the VW_AprovechamientosPorOC rows for one Idoc through Dapper, on a connection opened by
 * DataAccessManager for this call alone and closed when the using block ends.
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
    public class SJV_VW_AprovechamientosPorOC
    {
        public List<MJV_V_AprovechamientosPorOC> listaPorIdOc(int idoc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Dapper binds the anonymous object's idoc member to @idoc; when no row matches,
                // the result is an empty list, not null.
                return con.Query<MJV_V_AprovechamientosPorOC>("SELECT * FROM VW_AprovechamientosPorOC WHERE Idoc = @idoc ORDER BY Id_Logs", new { idoc }).ToList();
            }
        }
    }
}
