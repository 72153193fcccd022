/*
 * Like MJ_MASTER_INSTALACIONES, but with IdPs in place of IdPrestadora, an added NombrePrestadora
 * string, and no Validada fields.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_MASTER_INSTALACIONES
    {
        public int Id { get; set; }
        public int? IdPs { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdUVA { get; set; }
        public int? IdSupervisor { get; set; }
        public int? Estatus { get; set; }
    }
}
