/*
 * Plain property holder: a required Idum; nullable ID_UM, IdPrestadora, Id_medidor, Id_logs and
 * Sustitucion; and NombrePrestadora and Serie_medidor text. Unlike in MJ_Master_UnidadMedicion,
 * Id_medidor is nullable here.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA
    {
        public int Idum { get; set; }
        public int? ID_UM { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? Id_medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? Id_logs { get; set; }
        public int? Sustitucion { get; set; }
    }
}
