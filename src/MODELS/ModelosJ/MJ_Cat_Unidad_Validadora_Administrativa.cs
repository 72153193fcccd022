using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int Id with NombreUnidadValidadora text.
    /// </summary>
    public class MJ_Cat_Unidad_Validadora_Administrativa
    {
        public int Id { get; set; }
        public string NombreUnidadValidadora { get; set; }
    }
}
