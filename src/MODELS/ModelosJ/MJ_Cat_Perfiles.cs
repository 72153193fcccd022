using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int IdPerfil with Perfil text.
    /// </summary>
    public class MJ_Cat_Perfiles
    {
        public int IdPerfil { get; set; }
        public string Perfil { get; set; }
    }
}
