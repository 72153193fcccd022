/*
 * Plain property holder: required ID_Medidor, string Serie_medidor and nullable ID_Estatus.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_MedidoresInstalados
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? ID_Estatus { get; set; }
    }
}
