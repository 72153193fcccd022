/*
 * Describes one IdAcuifero over a date span from Fechai to Fechaf, with a nullable Consumo, three
 * integer counts (Lecturas, Nulls, Inactivos), nullable Lat and Lon and a NombreAcuifero label.
 * Every value comes in through the ten-argument constructor or the setters, and none is checked or
 * derived here, so Fechai is not required to come before Fechaf. Equals and GetHashCode cover all
 * ten fields in the same order, which keeps equal instances on equal hash codes.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_idAcuiferoFechaiFechafConsumo
    {
        private int idAcuifero;
        private DateTime fechai;
        private DateTime fechaf;
        /// <summary>
        /// Equals keeps null apart from 0, though both add 0 to the hash.
        /// </summary>
        private Nullable<int> consumo;
        private int lecturas;
        private int nulls;
        private int inactivos;
        private Nullable<float> lat;
        private Nullable<float> lon;
        private string nombreAcuifero;

        /// <summary>
        /// Leaves both dates at DateTime.MinValue, the counts at 0, and Consumo, Lat, Lon and
        /// NombreAcuifero null.
        /// </summary>
        public DTO_idAcuiferoFechaiFechafConsumo()
        {
        }

        public DTO_idAcuiferoFechaiFechafConsumo(int idAcuifero, DateTime fechai, DateTime fechaf, int? consumo, int lecturas, int nulls, int inactivos, float? lat, float? lon, string nombreAcuifero)
        {
            IdAcuifero = idAcuifero;
            Fechai = fechai;
            Fechaf = fechaf;
            Consumo = consumo;
            Lecturas = lecturas;
            Nulls = nulls;
            Inactivos = inactivos;
            Lat = lat;
            Lon = lon;
            NombreAcuifero = nombreAcuifero;
        }

        public int IdAcuifero
        {
            get
            {
                return idAcuifero;
            }

            set
            {
                idAcuifero = value;
            }
        }

        public DateTime Fechai
        {
            get
            {
                return fechai;
            }

            set
            {
                fechai = value;
            }
        }

        public DateTime Fechaf
        {
            get
            {
                return fechaf;
            }

            set
            {
                fechaf = value;
            }
        }

        public int? Consumo
        {
            get
            {
                return consumo;
            }

            set
            {
                consumo = value;
            }
        }

        public int Lecturas
        {
            get
            {
                return lecturas;
            }

            set
            {
                lecturas = value;
            }
        }

        public int Nulls
        {
            get
            {
                return nulls;
            }

            set
            {
                nulls = value;
            }
        }

        public int Inactivos
        {
            get
            {
                return inactivos;
            }

            set
            {
                inactivos = value;
            }
        }

        public float? Lat
        {
            get
            {
                return lat;
            }

            set
            {
                lat = value;
            }
        }

        public float? Lon
        {
            get
            {
                return lon;
            }

            set
            {
                lon = value;
            }
        }

        public string NombreAcuifero
        {
            get
            {
                return nombreAcuifero;
            }

            set
            {
                nombreAcuifero = value;
            }
        }

        /// <summary>
        /// Every field must match. An argument of a derived type passes the cast, while null or any
        /// other type returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_idAcuiferoFechaiFechafConsumo;
            return c != null &&
                   idAcuifero == c.idAcuifero &&
                   fechai == c.fechai &&
                   fechaf == c.fechaf &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo) &&
                   lecturas == c.lecturas &&
                   nulls == c.nulls &&
                   inactivos == c.inactivos &&
                   EqualityComparer<float?>.Default.Equals(lat, c.lat) &&
                   EqualityComparer<float?>.Default.Equals(lon, c.lon) &&
                   nombreAcuifero == c.nombreAcuifero;
        }

        public override int GetHashCode()
        {
            var hashCode = 1972169846;
            hashCode = hashCode * -1521134295 + idAcuifero.GetHashCode();
            hashCode = hashCode * -1521134295 + fechai.GetHashCode();
            hashCode = hashCode * -1521134295 + fechaf.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            hashCode = hashCode * -1521134295 + lecturas.GetHashCode();
            hashCode = hashCode * -1521134295 + nulls.GetHashCode();
            hashCode = hashCode * -1521134295 + inactivos.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(lat);
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(lon);
            // Through the default comparer, a null NombreAcuifero hashes as 0 rather than
            // throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(nombreAcuifero);
            return hashCode;
        }
    }
}
