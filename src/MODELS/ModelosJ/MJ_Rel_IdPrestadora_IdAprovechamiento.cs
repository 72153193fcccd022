/*
 * Pairs two required ints, IdPrestadora and IdAprovechamiento, as one row.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public int IdPrestadora { get; set; }
        public int IdAprovechamiento { get; set; }
    }
}
