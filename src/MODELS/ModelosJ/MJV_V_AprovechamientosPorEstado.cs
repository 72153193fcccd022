/*
 * Plain property holder: a required Id_logs, a nullable IDCambio, and nullable float Lat and Lon
 * beside Idedo.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_AprovechamientosPorEstado
    {
        public int? Idedo { get; set; }
        public int Id_logs { get; set; }
        public int? IDCambio { get; set; }
        public float? Lat { get; set; }
        public float? Lon { get; set; }
    }
}
