using System;
using System.Collections.Generic;
using System.Linq;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Consumos
    {
        public List<Lectura> ObtenerConsumos(string medidor)
        {
            // Each consumption is the difference from the meter's previous reading, within the
            // readings that SJ_Lecturas gives the meter; the first has none.
            List<Lectura> lecturas = new SJ_Lecturas().ObtenerLecturas(medidor);
            return lecturas.Select((l, i) => new Lectura { Serie_medidor = l.Serie_medidor, Fecha_hora = l.Fecha_hora, Valor = i == 0 ? null : l.Valor - lecturas[i - 1].Valor }).ToList();
        }
    }
}
