using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: int ID_UM, UnidadDeMedicion text and nullable Sustituciones.
    /// </summary>
    public class MJ_Cat_UnidadDeMedicion
    {
        public int ID_UM { get; set; }
        public string UnidadDeMedicion { get; set; }
        public int? Sustituciones { get; set; }
    }
}
