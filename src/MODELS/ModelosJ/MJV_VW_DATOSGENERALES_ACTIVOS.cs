using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_DATOSGENERALES_ACTIVOS
    {
        public string Id_aprovechamiento { get; set; }
        public int? Idprestadora { get; set; }
        public string Titulo { get; set; }
    }
}
