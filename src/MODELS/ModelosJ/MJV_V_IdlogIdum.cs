using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_IdlogIdum
    {
        public int Idlog { get; set; }
    }
}
