using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_OrgCuenca
    {
        public int? Idoc { get; set; }
    }
}
