/*
 * Plain property holder: a required Id_Logs and Fecha timestamp, with nullable IdTitulo and
 * IdPrestadora.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_IntrusionesTituloPrestadora
    {
        public int Id_Logs { get; set; }
        public DateTime Fecha { get; set; }
        public int? IdTitulo { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
