/*
 * Plain property holder: ID_Medidor is required, while ID_Estatus, IdPrestadora and Idum are
 * nullable ints that can hold no value.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_Master_Medidores
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? ID_Estatus { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? Idum { get; set; }
    }
}
