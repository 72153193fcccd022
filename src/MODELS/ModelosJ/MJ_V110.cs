/*
 * Plain property holder: U_A and Id_aprovechamiento text, a Fecha_hora timestamp and a nullable
 * Lectura.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_V110
    {
        public string U_A { get; set; }
        public string Id_aprovechamiento { get; set; }
        public DateTime Fecha_hora { get; set; }
        public int? Lectura { get; set; }
    }
}
