using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_IncidenciasMensuales
    {
        // Days without a reading of each active installed meter in the whole month of @fecha: the
        // days of the month less the days on which its logger sent a reading; kept when they reach
        // @limiteDias.
        private const string Incidencias = "SELECT * FROM (SELECT i.ID_Medidor, i.Serie_medidor, i.IdPrestadora, "
            + "CAST(julianday(date(@fecha, 'start of month', '+1 month')) - julianday(date(@fecha, 'start of month')) AS INTEGER) "
            + "- (SELECT COUNT(DISTINCT date(l.Fecha_hora)) FROM Master_Lecturas l WHERE l.Id_logs = i.Id_logs AND l.Lectura IS NOT NULL "
            + "AND date(l.Fecha_hora) BETWEEN date(@fecha, 'start of month') AND date(@fecha, 'start of month', '+1 month', '-1 day')) AS DiasSinLectura "
            + "FROM V_MedidoresInstalados i WHERE i.ID_Estatus = 1) WHERE DiasSinLectura >= @limiteDias ";

        public List<MJ_IncidenciasMensual> lista(string fecha, int limiteDias)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_IncidenciasMensual>(Incidencias + "ORDER BY DiasSinLectura DESC, Serie_medidor", new { fecha, limiteDias }).ToList();
            }
        }

        public List<MJ_IncidenciasMensual> listaxIdPrestadora(string fecha, int limiteDias, int IdPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_IncidenciasMensual>(Incidencias + "AND IdPrestadora = @IdPrestadora ORDER BY DiasSinLectura DESC, Serie_medidor", new { fecha, limiteDias, IdPrestadora }).ToList();
            }
        }
    }
}
