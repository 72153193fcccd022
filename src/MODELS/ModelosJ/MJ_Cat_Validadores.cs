using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int Id with a Nombre string.
    /// </summary>
    public class MJ_Cat_Validadores
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
    }
}
