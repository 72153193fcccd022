/*
 * Plain property holder with three nullable int ids and one non-nullable int, Aprovechamientos.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V188
    {
        public int? IdPrestadora { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
        public int Aprovechamientos { get; set; }
    }
}
