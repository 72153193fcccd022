/*
 * Plain property holder: Id_logs, a Fecha_hora timestamp and a nullable Lectura.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Lecturas
    {
        public int Id_logs { get; set; }
        public DateTime Fecha_hora { get; set; }
        public int? Lectura { get; set; }
    }
}
