/*
 * Plain property holder: required ID_Medidor, nullable IdPrestadora, and three strings including
 * Id_Aprovechamiento and Titulo.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_Vw_Padron_Medidores_Anexo
    {
        public int ID_Medidor { get; set; }
        public string Serie_medidor { get; set; }
        public int? IdPrestadora { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public string Titulo { get; set; }
    }
}
