/*
 * Plain property holder mixing text names, a timestamp and int ids. Idlog and Idum are
 * non-nullable, while Lectura and the other ids are nullable. IdAprovechamiento (int) and
 * Id_aprovechamiento (string) are two distinct properties that differ only in case, which C# keeps
 * apart.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_LecturasPorAprovechamiento
    {
        public string Estado { get; set; }
        public DateTime Fecha_hora { get; set; }
        public int Idlog { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdTitulo { get; set; }
        public int Idum { get; set; }
        public int? Lectura { get; set; }
        public string Nom_acui { get; set; }
        public string Nom_oc { get; set; }
        public string Serie_medidor { get; set; }
        public int? IdMedidor { get; set; }
        public int? IdAprovechamiento { get; set; }
        public string Id_aprovechamiento { get; set; }
        public int? IdGiro { get; set; }
        public int? IdGrupo { get; set; }
        public int? IdTipoUso { get; set; }
    }
}
