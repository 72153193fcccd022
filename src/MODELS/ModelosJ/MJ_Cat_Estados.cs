/*
 * Plain property holder: nullable Idedo with CveEdo and Estado strings.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Estados
    {
        public int? Idedo { get; set; }
        public string CveEdo { get; set; }
        public string Estado { get; set; }
    }
}
