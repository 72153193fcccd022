using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Aprovechamientos
    {
        public int Idum { get; set; }
    }
}
