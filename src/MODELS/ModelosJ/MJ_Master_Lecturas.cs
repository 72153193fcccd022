using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Lecturas
    {
        public DateTime Fecha_hora { get; set; }
        public int? Lectura { get; set; }
    }
}
