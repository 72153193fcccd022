/*
 * Plain property holder pairing a Usuario string with a Fecha timestamp.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_BitacoraAccesos
    {
        public string Usuario { get; set; }
        public DateTime Fecha { get; set; }
    }
}
