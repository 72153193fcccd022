/*
 * Plain property holder: required IdAnexo, IdTitulo and int Comprimido, Det_Anexo as text;
 * Estatus, Id_Prestadora, Id_Validador_Asignacion, ValidacionSupervisor and IdAnexoSustituido are
 * nullable ints.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Anexos
    {
        public int IdAnexo { get; set; }
        public int IdTitulo { get; set; }
        public string Det_Anexo { get; set; }
        public int? Estatus { get; set; }
        public int? Id_Prestadora { get; set; }
        public int Comprimido { get; set; }
        public int? Id_Validador_Asignacion { get; set; }
        public int? ValidacionSupervisor { get; set; }
        public int? IdAnexoSustituido { get; set; }
    }
}
