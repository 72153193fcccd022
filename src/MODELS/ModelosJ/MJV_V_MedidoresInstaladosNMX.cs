/*
 * Starts with the same three properties as MJV_V_MedidoresInstalados, then adds a NombrePrestadora
 * string and nullable IdPrestadora, Id_logs, Idoc and IdDl.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_MedidoresInstaladosNMX
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? ID_Estatus { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? Id_logs { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
    }
}
