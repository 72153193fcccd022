/*
 * Plain property holder: a required IdTitulo; strings Titulo, U_A, Determinante, RFC and
 * TituloValidacion; and nullable ints Estatus, IdPrestadora, Id_Validador_Asignacion,
 * ValidacionSupervisor and IdTituloSustituido.
 */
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
        public string Determinante { get; set; }
        public string RFC { get; set; }
        public string TituloValidacion { get; set; }
        public int? Id_Validador_Asignacion { get; set; }
        public int? ValidacionSupervisor { get; set; }
        public int? IdTituloSustituido { get; set; }
    }
}
