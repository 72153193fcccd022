/*
 * Lists the Alarmas rows of one Tipo on one calendar day, sorted by Fecha then Id_Logs; the time
 * of day in fecha is ignored, and tipo must equal the stored Tipo.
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
    public class SJ_Alarmas
    {
        public List<MJ_Alarmas> listaPorTipoFecha(string tipo, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Alarmas>("SELECT * FROM Alarmas WHERE Tipo = @tipo AND date(Fecha) = date(@fecha) ORDER BY Fecha, Id_Logs", new { tipo, fecha }).ToList();
            }
        }
    }
}
