using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    /// <summary>
    /// Lists Master_Mantenimiento events with Tipo_evento 2 in a date range; otherwise it is the
    /// same as the Tipo_evento 1 report.
    /// </summary>
    public class SJ_ReporteCambiodeTarjeta
    {
        public List<MJ_ReporteCambioTarjeta> CargaReporte(DateTime FechaInicial, DateTime FechaFinal, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The day range is inclusive at both ends because date() drops the time part.
                // Events whose Idum has no unit row fall out of the inner join.
                return con.Query<MJ_ReporteCambioTarjeta>("SELECT IdMantenimiento, m.Idum, u.IdPrestadora, Fechamantenimiento FROM Master_Mantenimiento m JOIN Master_UnidadMedicion u ON u.Idum = m.Idum WHERE Tipo_evento = 2 AND date(Fechamantenimiento) BETWEEN date(@FechaInicial) AND date(@FechaFinal) AND u.IdPrestadora = @idPrestadora ORDER BY Fechamantenimiento, IdMantenimiento", new { FechaInicial, FechaFinal, idPrestadora }).ToList();
            }
        }

        public List<MJ_ReporteCambioTarjeta> CargarReporteSuperusuario(DateTime FechaInicial, DateTime FechaFinal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // No provider filter: all matching events, ordered by date and then by
                // IdMantenimiento.
                return con.Query<MJ_ReporteCambioTarjeta>("SELECT IdMantenimiento, m.Idum, u.IdPrestadora, Fechamantenimiento FROM Master_Mantenimiento m JOIN Master_UnidadMedicion u ON u.Idum = m.Idum WHERE Tipo_evento = 2 AND date(Fechamantenimiento) BETWEEN date(@FechaInicial) AND date(@FechaFinal) ORDER BY Fechamantenimiento, IdMantenimiento", new { FechaInicial, FechaFinal }).ToList();
            }
        }
    }
}
