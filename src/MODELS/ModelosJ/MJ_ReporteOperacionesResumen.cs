/*
 * Plain property holder: int Medidores and NoLecturas with a float Porcentaje.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_ReporteOperacionesResumen
    {
        public int Medidores { get; set; }
        public int NoLecturas { get; set; }
        public float Porcentaje { get; set; }
    }
}
