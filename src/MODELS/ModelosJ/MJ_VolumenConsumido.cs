/*
 * Plain property holder: Id_aprovechamiento and Color text, a Fecha_hora timestamp, a nullable
 * IdPrestadora and a nullable long Volumen.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VolumenConsumido
    {
        public string Id_aprovechamiento { get; set; }
        public int? IdPrestadora { get; set; }
        public DateTime Fecha_hora { get; set; }
        public long? Volumen { get; set; }
        public string Color { get; set; }
    }
}
