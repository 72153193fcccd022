/*
 * Declares exactly the same six properties, with the same names and types, as MJ_Master_Medidores,
 * but as a separate class.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_MedidoresMedusa
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? ID_Estatus { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdMedidorSustituido { get; set; }
        public DateTime? FechaSustitucion { get; set; }
    }
}
