/*
 * Appends and lists rows of General_Historicos, each linking IdAprovechamiento, Idum, IdMedidor
 * and Id_logs with a Fecha. There are no update or delete methods, and each call uses its own
 * disposed connection.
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
    public class SJ_General_Historicos
    {
        public void agregar(MJ_General_Historicos mj_general_historicos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An IdHistorico of 0 is sent as NULL via NULLIF, so an unset key is not stored as
                // 0.
                con.Execute("INSERT INTO General_Historicos (IdHistorico, IdAprovechamiento, Idum, IdMedidor, Id_logs, Fecha) VALUES (NULLIF(@IdHistorico, 0), @IdAprovechamiento, @Idum, @IdMedidor, @Id_logs, @Fecha)", mj_general_historicos);
            }
        }

        public List<MJ_General_Historicos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Names the six columns explicitly, so only these map into the model, and sorts
                // them by IdHistorico.
                return con.Query<MJ_General_Historicos>("SELECT IdHistorico, IdAprovechamiento, Idum, IdMedidor, Id_logs, Fecha FROM General_Historicos ORDER BY IdHistorico").ToList();
            }
        }
    }
}
