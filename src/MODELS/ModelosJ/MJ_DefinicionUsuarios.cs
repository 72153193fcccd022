using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int IDUsuario with a UserName string.
    /// </summary>
    public class MJ_DefinicionUsuarios
    {
        public int IDUsuario { get; set; }
        public string UserName { get; set; }
    }
}
