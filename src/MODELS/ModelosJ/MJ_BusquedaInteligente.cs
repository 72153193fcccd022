/*
 * Plain property holder combining a Fecha_hora timestamp and a nullable Lectura with text fields
 * Id_aprovechamiento, Titulo, Serie_medidor, Nom_acui and Estado, and nullable ids IdPrestadora,
 * Idoc and IdDl.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_BusquedaInteligente
    {
        public DateTime Fecha_hora { get; set; }
        public int? Lectura { get; set; }
        public string Id_aprovechamiento { get; set; }
        public string Titulo { get; set; }
        public string Serie_medidor { get; set; }
        public string Nom_acui { get; set; }
        public string Estado { get; set; }
        public int? IdPrestadora { get; set; }
        public int? Idoc { get; set; }
        public int? IdDl { get; set; }
    }
}
