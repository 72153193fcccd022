/*
 * Plain property holder pairing an int IdAprovechamiento with a string Id_aprovechamiento, plus
 * the three nullable int ids also declared on MJV_V188.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V188_Detalle
    {
        public int IdAprovechamiento { get; set; }
        public string Id_aprovechamiento { get; set; }
        public int? IdPrestadora { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
    }
}
