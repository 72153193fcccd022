using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_PrevisionFallas
    {
        // Days without a reading of each active installed meter from the first of the month of @fecha
        // to @fecha: the days of that span less the days on which its logger sent a reading. A meter
        // below the green limit is left out; the others are classed red, amber or green.
        private const string Prevision = "SELECT *, CASE WHEN DiasSinLectura >= @limiteRojo THEN 'Rojo' WHEN DiasSinLectura >= @limiteAmarillo THEN 'Amarillo' ELSE 'Verde' END AS Color "
            + "FROM (SELECT i.ID_Medidor, i.Serie_medidor, i.IdPrestadora, CAST(julianday(date(@fecha)) - julianday(date(@fecha, 'start of month')) AS INTEGER) + 1 "
            + "- (SELECT COUNT(DISTINCT date(l.Fecha_hora)) FROM Master_Lecturas l WHERE l.Id_logs = i.Id_logs AND l.Lectura IS NOT NULL "
            + "AND date(l.Fecha_hora) BETWEEN date(@fecha, 'start of month') AND date(@fecha)) AS DiasSinLectura "
            + "FROM V_MedidoresInstalados i WHERE i.ID_Estatus = 1) WHERE DiasSinLectura >= @limiteVerde ";

        public List<MJ_PrevisionFallas> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_PrevisionFallas>(Prevision + "ORDER BY DiasSinLectura DESC, Serie_medidor", new { fecha, limiteRojo, limiteAmarillo, limiteVerde }).ToList();
            }
        }

        public List<MJ_PrevisionFallas> listaXIdPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_PrevisionFallas>(Prevision + "AND IdPrestadora = @idPrestadora ORDER BY DiasSinLectura DESC, Serie_medidor", new { fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora }).ToList();
            }
        }
    }
}
