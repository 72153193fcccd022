/*
 * Loads the access log between two calendar days, both days included, reading only Usuario and
 * Fecha and sorting by Fecha; if Date falls after Date2 the result is empty.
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
    public class SJ_BitacorasAcceso
    {
        public List<MJ_BitacoraAccesos> CargaGrid(DateTime Date, DateTime Date2)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_BitacoraAccesos>("SELECT Usuario, Fecha FROM BitacoraAccesos WHERE date(Fecha) BETWEEN date(@Date) AND date(@Date2) ORDER BY Fecha", new { Date, Date2 }).ToList();
            }
        }
    }
}
