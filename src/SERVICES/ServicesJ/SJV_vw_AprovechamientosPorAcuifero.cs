/*
 * Lists the rows of vw_AprovechamientosPorAcuifero for one Idacuifero, sorted by Id_logs, on a
 * connection opened and disposed within the call; an aquifer id with no rows gives an empty list.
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
    public class SJV_vw_AprovechamientosPorAcuifero
    {
        public List<MJV_V_AprovechamientosPorAcuifero> listaPorAcuifero(int idacuifero)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_AprovechamientosPorAcuifero>("SELECT * FROM vw_AprovechamientosPorAcuifero WHERE Idacuifero = @idacuifero ORDER BY Id_logs", new { idacuifero }).ToList();
            }
        }
    }
}
