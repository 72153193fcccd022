/*
 * Carries one aprovechamiento record as a mutable set of properties: several ids, coordinates held
 * as string parts, contact and location text, start and end dates, and several bool flags. Two
 * objects are equal when every property and the private dtoav field match. The hash is built from
 * the same members in the same order, so Equals and GetHashCode stay consistent only if any new
 * property is added to both.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_AprovechamientoVerificado
    {
        /// <summary>
        /// Leaves every property at its default: null strings and coordinates, 0 for the int ids,
        /// false for the flags and null for the nullable values.
        /// </summary>
        public DTO_AprovechamientoVerificado() { }
        /// <summary>
        /// Copies each argument into the property of the same name. Latitud and Longitud keep the
        /// references passed in, so later changes to those coordinate objects show through this DTO
        /// and also change its equality and hash.
        /// </summary>
        public DTO_AprovechamientoVerificado(int idAprovechamiento, DTO_CoordenadasString latitud, DTO_CoordenadasString longitud, string fechaInicio, int? idEdo, bool visible, string idAprovechamientoStr, int? numIdDL, int? idOc, int? idRha, string nombre, int? idAcuifero, int idUM, string telefono, string responsableTec, string observaciones, string domicilio, string diametro, DateTime? fechaFin, string fechaFinStr, bool fechaFinEnable, bool check, string strEstado, bool idEdoExiste, string strIdUM, string id_aprovechamiento, string idMunicipio)
        {
            IdAprovechamiento = idAprovechamiento;
            Latitud = latitud;
            Longitud = longitud;
            FechaInicio = fechaInicio;
            IdEdo = idEdo;
            this.Visible = visible;
            this.IdAprovechamientoStr = idAprovechamientoStr;
            this.NumIdDL = numIdDL;
            this.IdOc = idOc;
            this.IdRha = idRha;
            this.Nombre = nombre;
            this.IdAcuifero = idAcuifero;
            this.IdUM = idUM;
            this.Telefono = telefono;
            ResponsableTec = responsableTec;
            Observaciones = observaciones;
            Domicilio = domicilio;
            Diametro = diametro;
            FechaFin = fechaFin;
            FechaFinStr = fechaFinStr;
            FechaFinEnable = fechaFinEnable;
            Check = check;
            StrEstado = strEstado;
            IdEdoExiste = idEdoExiste;
            StrIdUM = strIdUM;
            Id_aprovechamiento = id_aprovechamiento;
            IdMunicipio = idMunicipio;
        }

        private DTO_AprovechamientoVerificado dtoav;

        public int IdAprovechamiento { get; set; }
        /// <summary>
        /// Each coordinate is held as degree, minute and second strings, and equality uses the
        /// value comparison in DTO_CoordenadasString.
        /// </summary>
        public DTO_CoordenadasString Latitud { get; set; }
        public DTO_CoordenadasString Longitud { get; set; }
        /// <summary>
        /// FechaInicio is kept as text. The end date has both a nullable DateTime (FechaFin) and a
        /// text form (FechaFinStr), which are stored and compared separately; no code here keeps
        /// the two in step.
        /// </summary>
        public string FechaInicio { get; set; }
        public int? IdEdo { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// IdAprovechamientoStr and Id_aprovechamiento are string properties separate from the int
        /// IdAprovechamiento, and each is set and compared on its own.
        /// </summary>
        public string IdAprovechamientoStr { get; set; }

        public int? NumIdDL { get; set; }

        public int? IdOc { get; set; }

        public int? IdRha { get; set; }

        public string Nombre { get; set; }

        public int? IdAcuifero { get; set; }

        public int IdUM { get; set; }

        public string Telefono { get; set; }

        public string ResponsableTec { get; set; }

        public string Observaciones { get; set; }

        public string Domicilio { get; set; }

        public string Diametro { get; set; }

        public DateTime? FechaFin { get; set; }

        public string FechaFinStr { get; set; }

        public bool FechaFinEnable { get; set; }

        public bool Check { get; set; }

        public string StrEstado { get; set; }

        public bool IdEdoExiste { get; set; }

        public string StrIdUM { get; set; }

        public string Id_aprovechamiento { get; set; }

        public string IdMunicipio { get; set; }


        /// <summary>
        /// Compares every property plus dtoav by value. Strings compare by exact, case-sensitive
        /// content, and nullable ints and FechaFin are equal when both are null. Coordinates use
        /// DTO_CoordenadasString.Equals. Null or an object of any other type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DTO_AprovechamientoVerificado d &&
                EqualityComparer<DTO_AprovechamientoVerificado>.Default.Equals(dtoav, d.dtoav) &&
                EqualityComparer<DTO_CoordenadasString>.Default.Equals(Latitud, d.Latitud) &&
                EqualityComparer<DTO_CoordenadasString>.Default.Equals(Longitud, d.Longitud) &&
                FechaInicio == d.FechaInicio &&
                IdEdo == d.IdEdo &&
                Id_aprovechamiento == d.Id_aprovechamiento &&
                IdAprovechamiento == d.IdAprovechamiento &&
                Visible == d.Visible &&
                IdAprovechamientoStr == d.IdAprovechamientoStr &&
                NumIdDL == d.NumIdDL &&
                IdOc == d.IdOc &&
                IdRha == d.IdRha &&
                Nombre == d.Nombre &&
                IdAcuifero == d.IdAcuifero &&
                IdUM == d.IdUM &&
                Telefono == d.Telefono &&
                ResponsableTec == d.ResponsableTec &&
                Observaciones == d.Observaciones &&
                Domicilio == d.Domicilio &&
                Diametro == d.Diametro &&
                FechaFin == d.FechaFin &&
                FechaFinStr == d.FechaFinStr &&
                FechaFinEnable == d.FechaFinEnable &&
                Check == d.Check &&
                StrEstado == d.StrEstado &&
                IdEdoExiste == d.IdEdoExiste &&
                StrIdUM == d.StrIdUM &&
                IdMunicipio == d.IdMunicipio;
        }

        /// <summary>
        /// Mixes the same members as Equals, in the same order, so equal objects give equal hashes;
        /// null strings, coordinates and nullable values contribute 0. Every property is settable,
        /// so an object changed after it is added to a hash set or used as a dictionary key can no
        /// longer be found there.
        /// </summary>
        public override int GetHashCode()
        {
            // The seed and the multiplier are fixed constants. The products overflow and wrap
            // around under C#'s default unchecked arithmetic instead of throwing.
            int hashCode = 790187700;
            hashCode = hashCode * -1521134295 + EqualityComparer<DTO_AprovechamientoVerificado>.Default.GetHashCode(dtoav);
            hashCode = hashCode * -1521134295 + EqualityComparer<DTO_CoordenadasString>.Default.GetHashCode(Latitud);
            hashCode = hashCode * -1521134295 + EqualityComparer<DTO_CoordenadasString>.Default.GetHashCode(Longitud);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FechaInicio);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(IdEdo);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Id_aprovechamiento);
            hashCode = hashCode * -1521134295 + IdAprovechamiento.GetHashCode();
            hashCode = hashCode * -1521134295 + Visible.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(IdAprovechamientoStr);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(NumIdDL);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(IdOc);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(IdRha);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Nombre);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(IdAcuifero);
            hashCode = hashCode * -1521134295 + IdUM.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Telefono);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ResponsableTec);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Observaciones);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Domicilio);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Diametro);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(FechaFin);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FechaFinStr);
            hashCode = hashCode * -1521134295 + FechaFinEnable.GetHashCode();
            hashCode = hashCode * -1521134295 + Check.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(StrEstado);
            hashCode = hashCode * -1521134295 + IdEdoExiste.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(StrIdUM);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(IdMunicipio);
            return hashCode;
        }
    }
}
