using System;

namespace MODELS.ModelosJ
{
    /// <summary>
    /// Plain property holder pairing an int Fallas with an int Id_logs.
    /// </summary>
    public class MJ_ConteoFallasIdLogs
    {
        public int Fallas { get; set; }
        public int Id_logs { get; set; }
    }
}
