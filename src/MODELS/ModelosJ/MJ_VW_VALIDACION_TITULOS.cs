/*
 * Plain property holder: a required IdTitulo, Titulo, U_A and TituloValidacion text, and nullable
 * Estatus and Id_Validador_Asignacion.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_VALIDACION_TITULOS
    {
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string U_A { get; set; }
        public int? Estatus { get; set; }
        public string TituloValidacion { get; set; }
        public int? Id_Validador_Asignacion { get; set; }
    }
}
