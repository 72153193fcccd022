/*
 * Plain property holder: IdAprovechamiento and Idum are the only non-nullable ints, and
 * Id_Aprovechamiento is a separate string property. Lat and Lon are nullable floats, and every
 * other id, along with Estatus and Sustitucion, is a nullable int that may be absent.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Aprovechamientos
    {
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdTitulo { get; set; }
        public int Idum { get; set; }
        public int? IdPrestadora { get; set; }
        public int? Estatus { get; set; }
        public float? Lat { get; set; }
        public float? Lon { get; set; }
        public int? IdGiro { get; set; }
        public int? IdGrupo { get; set; }
        public int? IdTipoAprovechamiento { get; set; }
        public int? IdTipoUso { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
        public int? Idacuifero { get; set; }
        public int? Idedo { get; set; }
        public int? Sustitucion { get; set; }
    }
}
