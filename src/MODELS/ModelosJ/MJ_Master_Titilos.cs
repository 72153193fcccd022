using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Titilos
    {
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string U_A { get; set; }
        public int? Estatus { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
