/*
 * Declares the same four properties and types as MJ_ReporteCambioMedidor, as a separate class.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_ReporteCambioTarjeta
    {
        public int IdMantenimiento { get; set; }
        public int Idum { get; set; }
        public int? IdPrestadora { get; set; }
        public DateTime Fechamantenimiento { get; set; }
    }
}
