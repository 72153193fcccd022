/*
 * Plain property holder: Titulo and U_A strings with a nullable double Volumen.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_REPDA_CNA
    {
        public string Titulo { get; set; }
        public string U_A { get; set; }
        public double? Volumen { get; set; }
    }
}
