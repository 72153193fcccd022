/*
 * Returns a log's readings from Master_Lecturas whose day falls between two dates, ordered by
 * timestamp.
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
    public class SJ_Master_Lecturas
    {
        public List<MJ_Master_Lecturas> listaDeLecturasPorIdLogEntreFechas(int idlog, DateTime fecha1, DateTime fecha2)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // date() on every operand compares calendar days only, so both end days are
                // included in full. A fecha1 later than fecha2 returns nothing.
                return con.Query<MJ_Master_Lecturas>("SELECT * FROM Master_Lecturas WHERE Id_logs = @idlog AND date(Fecha_hora) BETWEEN date(@fecha1) AND date(@fecha2) ORDER BY Fecha_hora", new { idlog, fecha1, fecha2 }).ToList();
            }
        }
    }
}
