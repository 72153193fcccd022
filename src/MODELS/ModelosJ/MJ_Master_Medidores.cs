using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Medidores
    {
        public string Serie_medidor { get; set; }
    }
}
