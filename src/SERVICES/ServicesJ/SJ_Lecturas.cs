using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Lecturas
    {
        public List<Lectura> ObtenerLecturas(string medidor)
        {
            // The readings of the meter's unit's logger while the meter was installed: from its
            // FechaSustitucion, if it replaced another, until the FechaSustitucion of the meter
            // that replaced it.
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<Lectura>("SELECT m.Serie_medidor, v.Fecha_hora, v.Lectura AS Valor FROM Master_Medidores m JOIN Master_UnidadMedicion u ON u.Id_medidor = m.ID_Medidor JOIN VW_LecturasPorAprovechamiento v ON v.Idlog = u.Id_logs WHERE m.Serie_medidor = @medidor AND datetime(v.Fecha_hora) >= datetime(IFNULL(m.FechaSustitucion, v.Fecha_hora)) AND NOT EXISTS (SELECT 1 FROM Master_Medidores s WHERE s.IdMedidorSustituido = m.ID_Medidor AND datetime(v.Fecha_hora) >= datetime(s.FechaSustitucion)) ORDER BY v.Fecha_hora", new { medidor }).ToList();
            }
        }
    }
}
