using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_UnidadMedicion
    {
        public int Id_medidor { get; set; }
        public int Idum { get; set; }
    }
}
