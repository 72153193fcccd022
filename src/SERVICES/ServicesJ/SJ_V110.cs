/*
 * Returns every reading taken on one calendar day by the loggers of exploitations in
 * VW_DATOSGENERALES_ACTIVOS with the given U_A. The join uses Id_logs, and the rows are ordered by
 * exploitation and time.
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
    public class SJ_V110
    {
        public List<MJ_V110> lista(string U_A, DateTime Fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_V110>("SELECT U_A, Id_aprovechamiento, l.Fecha_hora, l.Lectura FROM Master_Lecturas l JOIN VW_DATOSGENERALES_ACTIVOS d ON d.Id_logs = l.Id_logs WHERE U_A = @U_A AND date(l.Fecha_hora) = date(@Fecha) ORDER BY Id_aprovechamiento, l.Fecha_hora", new { U_A, Fecha }).ToList();
            }
        }
    }
}
