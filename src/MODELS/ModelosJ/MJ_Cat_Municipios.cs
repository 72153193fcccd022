using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder: int IdMpio with CveEdo and Municipio strings.
    /// </summary>
    public class MJ_Cat_Municipios
    {
        public int IdMpio { get; set; }
        public string CveEdo { get; set; }
        public string Municipio { get; set; }
    }
}
