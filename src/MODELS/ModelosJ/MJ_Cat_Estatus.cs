/*
 * Plain property holder pairing an int ID_Estatus with its Estatus text.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Estatus
    {
        public int ID_Estatus { get; set; }
        public string Estatus { get; set; }
    }
}
