/*
 * Returns Titulo, U_A and Volumen of every REPDA_CNA row, sorted by Titulo, over a connection
 * opened and disposed within the call.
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
    public class SJ_REPDACNA
    {
        public List<MJ_REPDA_CNA> ListaRepdaCNA()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_REPDA_CNA>("SELECT Titulo, U_A, Volumen FROM REPDA_CNA ORDER BY Titulo").ToList();
            }
        }
    }
}
