/*
 * Row shape that SJV_VW_AprovechamientosPorOC reads from VW_AprovechamientosPorOC through Dapper,
 * which matches columns to properties by name.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_AprovechamientosPorOC
    {
        public int? Idoc { get; set; }
        public int Id_Logs { get; set; }
        public int? Idcambio { get; set; }
        public float? Lat { get; set; }
        public float? Lon { get; set; }
    }
}
