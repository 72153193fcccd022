using System;

namespace MODELS.ModelosJ
{
    public class MJ_Alarmas
    {
        public int Id_Logs { get; set; }
    }
}
