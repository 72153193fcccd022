/*
 * Lists rows of v_IntrusionesTituloPrestadora for one provider or one title within a time window,
 * sorted by Fecha then Id_Logs. Each call opens and disposes its own connection.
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
    public class SJV_v_IntrusionesTituloPrestadora
    {
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorPrestadoraEntreFechas(int? idPrestadora, DateTime fecha, DateTime fechaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The window includes its start, excludes its end and keeps the time of day. With
                // fecha at midnight of one day and fechaFin at midnight seven days later, exactly
                // those seven full days are covered, and a row stamped at fechaFin is left out.
                // Equal bounds return nothing. A null idPrestadora matches no row, because = NULL
                // is never true in SQL.
                return con.Query<MJV_V_IntrusionesTituloPrestadora>("SELECT * FROM v_IntrusionesTituloPrestadora WHERE IdPrestadora = @idPrestadora AND datetime(Fecha) >= datetime(@fecha) AND datetime(Fecha) < datetime(@fechaFin) ORDER BY Fecha, Id_Logs", new { idPrestadora, fecha, fechaFin }).ToList();
            }
        }

        public List<MJV_V_IntrusionesTituloPrestadora> listaPorTituloEntreFechas(int idTitulo, DateTime fecha, DateTime fechaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_IntrusionesTituloPrestadora>("SELECT * FROM v_IntrusionesTituloPrestadora WHERE IdTitulo = @idTitulo AND datetime(Fecha) >= datetime(@fecha) AND datetime(Fecha) < datetime(@fechaFin) ORDER BY Fecha, Id_Logs", new { idTitulo, fecha, fechaFin }).ToList();
            }
        }
    }
}
