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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<Lectura>("SELECT Serie_medidor, Fecha_hora, Lectura AS Valor FROM VW_LecturasPorAprovechamiento WHERE Serie_medidor = @medidor ORDER BY Fecha_hora", new { medidor }).ToList();
            }
        }
    }
}
