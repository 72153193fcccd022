using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: int IdTitulo, Titulo text and nullable IdPrestadora.
    /// </summary>
    public class MJ_CatalogoTitulos
    {
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
