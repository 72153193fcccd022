/*
 * Plain property holder: Detalle, DiaSemana and Observaciones text, a Fecha, the ints
 * Lect_NoRecibidas, Lect_Recibidas and Medidores, and a float Porc_Rec; no value field is
 * nullable.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_ReporteOperaciones
    {
        public string Detalle { get; set; }
        public string DiaSemana { get; set; }
        public DateTime Fecha { get; set; }
        public int Lect_NoRecibidas { get; set; }
        public int Lect_Recibidas { get; set; }
        public int Medidores { get; set; }
        public string Observaciones { get; set; }
        public float Porc_Rec { get; set; }
    }
}
