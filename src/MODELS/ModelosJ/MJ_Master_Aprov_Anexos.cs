/*
 * Plain property holder: required IdAprovAnexo with nullable IdAprovechamiento, IdAnexo and
 * IdAprovAnexoSustituido.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Aprov_Anexos
    {
        public int IdAprovAnexo { get; set; }
        public int? IdAprovechamiento { get; set; }
        public int? IdAnexo { get; set; }
        public int? IdAprovAnexoSustituido { get; set; }
    }
}
