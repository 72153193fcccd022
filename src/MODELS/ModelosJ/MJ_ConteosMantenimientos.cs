using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: Evento text, a Fecha, a float Porcentaje and an int Total.
    /// </summary>
    public class MJ_ConteosMantenimientos
    {
        public string Evento { get; set; }
        public DateTime Fecha { get; set; }
        public float Porcentaje { get; set; }
        public int Total { get; set; }
    }
}
