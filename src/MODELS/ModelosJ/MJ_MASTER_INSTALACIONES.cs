/*
 * Plain property holder: a required int Id; IdPrestadora, IdUVA, IdSupervisor, Estatus,
 * ValidadaUVA and ValidadaSupervisor are all nullable ints.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_MASTER_INSTALACIONES
    {
        public int Id { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdUVA { get; set; }
        public int? IdSupervisor { get; set; }
        public int? Estatus { get; set; }
        public int? ValidadaUVA { get; set; }
        public int? ValidadaSupervisor { get; set; }
    }
}
