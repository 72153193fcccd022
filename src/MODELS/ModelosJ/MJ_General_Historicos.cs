using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: IdHistorico is required; every other id and the Fecha date are
    /// nullable, so each may be absent.
    /// </summary>
    public class MJ_General_Historicos
    {
        public int IdHistorico { get; set; }
        public int? IdAprovechamiento { get; set; }
        public int? Idum { get; set; }
        public int? IdMedidor { get; set; }
        public int? Id_logs { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
