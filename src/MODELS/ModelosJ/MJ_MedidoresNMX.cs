/*
 * Plain property holder: required Id and IdLog, NoSerieMedidor text and a nullable IdPrestadora.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_MedidoresNMX
    {
        public int Id { get; set; }
        public int IdLog { get; set; }
        public string NoSerieMedidor { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
