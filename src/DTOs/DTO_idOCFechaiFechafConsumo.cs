/*
 * Describes one Idoc over the span Fechai to Fechaf, with a nullable Consumo, the counts Lecturas,
 * Nulls and Inactivos, nullable Lat and Lon, and an OrganismoCuenca string. Its shape matches the
 * IdAcuifero and IdEstado holders and differs only in the id and label fields. Like them, it
 * stores whatever the caller passes without validation. Equality and hashing span all ten fields
 * in declaration order.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_idOCFechaiFechafConsumo
    {

        private int idoc;
        private DateTime fechai;
        private DateTime fechaf;
        private Nullable<int> consumo;
        private int lecturas;
        private int nulls;
        private int inactivos;
        private Nullable<float> lat;
        private Nullable<float> lon;
        private string organismoCuenca;

        /// <summary>
        /// Dates start at DateTime.MinValue, counts at 0, and the nullable fields and
        /// OrganismoCuenca at null.
        /// </summary>
        public DTO_idOCFechaiFechafConsumo()
        {
        }

        public DTO_idOCFechaiFechafConsumo(int idoc, DateTime fechai, DateTime fechaf, int? consumo, int lecturas, int nulls, int inactivos, float? lat, float? lon, string organismoCuenca)
        {
            Idoc = idoc;
            Fechai = fechai;
            Fechaf = fechaf;
            Consumo = consumo;
            Lecturas = lecturas;
            Nulls = nulls;
            Inactivos = inactivos;
            Lat = lat;
            Lon = lon;
            OrganismoCuenca = organismoCuenca;
        }

        public int Idoc
        {
            get
            {
                return idoc;
            }

            set
            {
                idoc = value;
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

        public string OrganismoCuenca
        {
            get
            {
                return organismoCuenca;
            }

            set
            {
                organismoCuenca = value;
            }
        }

        /// <summary>
        /// An instance of a derived type passes the cast, while null or an object of any other type
        /// returns false before any field is read.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_idOCFechaiFechafConsumo;
            return c != null &&
                   idoc == c.idoc &&
                   fechai == c.fechai &&
                   fechaf == c.fechaf &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo) &&
                   lecturas == c.lecturas &&
                   nulls == c.nulls &&
                   inactivos == c.inactivos &&
                   EqualityComparer<float?>.Default.Equals(lat, c.lat) &&
                   EqualityComparer<float?>.Default.Equals(lon, c.lon) &&
                   organismoCuenca == c.organismoCuenca;
        }

        /// <summary>
        /// The multiply-and-add over ten fields wraps on overflow in the default unchecked context.
        /// Equal hashes do not imply equal instances, so collisions are settled by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -1702284428;
            hashCode = hashCode * -1521134295 + idoc.GetHashCode();
            hashCode = hashCode * -1521134295 + fechai.GetHashCode();
            hashCode = hashCode * -1521134295 + fechaf.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            hashCode = hashCode * -1521134295 + lecturas.GetHashCode();
            hashCode = hashCode * -1521134295 + nulls.GetHashCode();
            hashCode = hashCode * -1521134295 + inactivos.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(lat);
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(lon);
            // A null OrganismoCuenca adds 0.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(organismoCuenca);
            return hashCode;
        }
    }
}
