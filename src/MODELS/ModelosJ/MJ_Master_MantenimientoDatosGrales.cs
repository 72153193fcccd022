/*
 * Carries the MJ_Master_Mantenimiento properties except Fechacambio and Id_estatus. It adds text
 * fields Id_aprovechamiento, Titulo, NombrePrestadora and Serie_medidor, and a nullable
 * Idprestadora spelled with a lowercase p.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_MantenimientoDatosGrales
    {
        public int IdMantenimiento { get; set; }
        public int Idum { get; set; }
        public int Tipo_evento { get; set; }
        public DateTime Fechamantenimiento { get; set; }
        public int? Lectura_inicial { get; set; }
        public int? Lectura_final { get; set; }
        public string Usuariocambio { get; set; }
        public string Id_aprovechamiento { get; set; }
        public string Titulo { get; set; }
        public int? Idprestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public string Serie_medidor { get; set; }
    }
}
