/*
 * Plain property holder: required ID_Medidor and DiasSinLectura ints, Serie_medidor text and a
 * nullable IdPrestadora.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_IncidenciasMensual
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? IdPrestadora { get; set; }
        public int DiasSinLectura { get; set; }
    }
}
