/*
 * Carries a text key, a timestamp and an optional long value.
 */
using System;

namespace MODELS.ModelosJ
{
    public class Lectura
    {
        public string Serie_medidor { get; set; }
        public DateTime Fecha_hora { get; set; }
        public long? Valor { get; set; }
    }
}
