using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Acuiferos
    {
        public int? Idacuifero { get; set; }
    }
}
