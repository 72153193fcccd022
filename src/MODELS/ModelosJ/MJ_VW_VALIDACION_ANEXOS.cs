/*
 * Plain property holder: required IdAnexo and IdTitulo, Titulo and Det_Anexo text, and nullable
 * Estatus and Id_Validador_Asignacion.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_VALIDACION_ANEXOS
    {
        public int IdAnexo { get; set; }
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string Det_Anexo { get; set; }
        public int? Estatus { get; set; }
        public int? Id_Validador_Asignacion { get; set; }
    }
}
