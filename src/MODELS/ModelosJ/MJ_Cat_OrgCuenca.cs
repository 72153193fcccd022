using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: two separate nullable ids, Idoc and Id_Oc, plus CveEdo and Nom_oc.
    /// </summary>
    public class MJ_Cat_OrgCuenca
    {
        public int? Idoc { get; set; }
        public int? Id_Oc { get; set; }
        public string CveEdo { get; set; }
        public string Nom_oc { get; set; }
    }
}
