using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int Id with NivelRiesgo text.
    /// </summary>
    public class MJ_Cat_NivelRiesgo
    {
        public int Id { get; set; }
        public string NivelRiesgo { get; set; }
    }
}
