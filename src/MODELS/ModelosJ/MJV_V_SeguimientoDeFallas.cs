/*
 * Plain property holder: a required Idum and Fecha, text fields Aclaracion, Serie_medidor,
 * NombrePrestadora, Nom_oc and DirLocal, and nullable Idoc and IdDl.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_SeguimientoDeFallas
    {
        public int Idum { get; set; }
        public DateTime Fecha { get; set; }
        public string Aclaracion { get; set; }
        public string Serie_medidor { get; set; }
        public string NombrePrestadora { get; set; }
        public int? Idoc { get; set; }
        public string Nom_oc { get; set; }
        public int? IdDl { get; set; }
        public string DirLocal { get; set; }
    }
}
