using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: int IdTitulo, Titulo_Validar text and a required int IdPrestadora.
    /// </summary>
    public class MJ_Cat_Titulos_Validar
    {
        public int IdTitulo { get; set; }
        public string Titulo_Validar { get; set; }
        public int IdPrestadora { get; set; }
    }
}
