/*
 * Repeats the four properties of MJ_IncidenciasMensual, with the same names and types, and adds a
 * Color string.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_PrevisionFallas
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? IdPrestadora { get; set; }
        public int DiasSinLectura { get; set; }
        public string Color { get; set; }
    }
}
