/*
 * Plain property holder: nullable Idacuifero, with CveEdo and Nom_acui strings.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_Acuiferos
    {
        public int? Idacuifero { get; set; }
        public string CveEdo { get; set; }
        public string Nom_acui { get; set; }
    }
}
