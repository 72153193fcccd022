using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteVolumenes
    {
        // Volume consumed on fecha by each active exploitation: its reading of that day less the
        // one before it. Color is the highest limit that the volume reaches: Rojo, Amarillo or
        // Verde (none below limiteVerde or when a reading is missing).
        private const string Consulta = "SELECT Id_aprovechamiento, IdPrestadora, Fecha_hora, Volumen, CASE WHEN Volumen >= @limiteRojo THEN 'Rojo' WHEN Volumen >= @limiteAmarillo THEN 'Amarillo' WHEN Volumen >= @limiteVerde THEN 'Verde' END AS Color FROM (SELECT Id_aprovechamiento, IdPrestadora, Fecha_hora, Lectura - LAG(Lectura) OVER (PARTITION BY IdAprovechamiento ORDER BY Fecha_hora) AS Volumen FROM VW_LecturasPorAprovechamiento) WHERE date(Fecha_hora) = date(@fecha)";

        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VolumenConsumido>(Consulta + " ORDER BY Id_aprovechamiento", new { fecha, limiteRojo, limiteAmarillo, limiteVerde }).ToList();
            }
        }

        public List<MJ_VolumenConsumido> listaXPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VolumenConsumido>(Consulta + " AND IdPrestadora = @idPrestadora ORDER BY Id_aprovechamiento", new { fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora }).ToList();
            }
        }
    }
}
