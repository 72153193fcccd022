/*
 * Row shape read from VW_IdlogIdum by SJV_VW_IdlogIdum, pairing Idum with Idlog.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_IdlogIdum
    {
        public int Idum { get; set; }
        public int Idlog { get; set; }
    }
}
