using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int Id with NombreSupervisor text.
    /// </summary>
    public class MJ_Cat_Supervisores
    {
        public int Id { get; set; }
        public string NombreSupervisor { get; set; }
    }
}
