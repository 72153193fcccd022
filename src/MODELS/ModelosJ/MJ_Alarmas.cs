/*
 * Plain property holder: an Id_Logs key, a Tipo string and a Fecha timestamp.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Alarmas
    {
        public int Id_Logs { get; set; }
        public string Tipo { get; set; }
        public DateTime Fecha { get; set; }
    }
}
