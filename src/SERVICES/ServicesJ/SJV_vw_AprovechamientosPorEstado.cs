/*
 * Lists the rows of vw_AprovechamientosPorEstado for one Idedo, sorted by Id_logs, on a connection
 * opened and disposed within the call; an id with no rows gives an empty list.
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
    public class SJV_vw_AprovechamientosPorEstado
    {
        public List<MJV_V_AprovechamientosPorEstado> listaPorEstado(int idEdo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_AprovechamientosPorEstado>("SELECT * FROM vw_AprovechamientosPorEstado WHERE Idedo = @idEdo ORDER BY Id_logs", new { idEdo }).ToList();
            }
        }
    }
}
