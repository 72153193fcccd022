/*
 * Row shape that SJV_VW_DATOSGENERALES_ACTIVOS fills from VW_DATOSGENERALES_ACTIVOS through
 * Dapper, which matches columns to these properties by name. Its DISTINCT queries select only a
 * few columns, so the other properties stay at their defaults: null, or 0 for IdAprovechamiento
 * and Idum.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_DATOSGENERALES_ACTIVOS
    {
        public int IdAprovechamiento { get; set; }
        public string Id_aprovechamiento { get; set; }
        public int? Idprestadora { get; set; }
        public string Titulo { get; set; }
        public string U_A { get; set; }
        public int Idum { get; set; }
        public int? Id_logs { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
        public string Nom_oc { get; set; }
        public int? Idacuifero { get; set; }
        public string Nom_acui { get; set; }
        public int? Idedo { get; set; }
        public string Estado { get; set; }
    }
}
