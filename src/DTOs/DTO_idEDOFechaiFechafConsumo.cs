/*
 * Describes one IdEstado over the span Fechai to Fechaf, with a nullable Consumo, the integer
 * counts Lecturas, Nulls and Inactivos, nullable Latitud and Longitud, and a NombreEstado. The
 * caller supplies all ten values through the constructor or the setters. Nothing here validates
 * them or works one out from another, so a caller can store a Nulls count larger than Lecturas.
 * Equals and GetHashCode walk the same ten fields, so instances that compare equal produce equal
 * hash codes.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_idEDOFechaiFechafConsumo
    {
        private int idEstado;
        private DateTime fechai;
        private DateTime fechaf;
        private Nullable<int> consumo;
        private int lecturas;
        private int nulls;
        private int inactivos;
        private Nullable<float> latitud;
        private Nullable<float> longitud;
        private string nombreEstado;

        /// <summary>
        /// After this constructor the dates hold DateTime.MinValue, the three counts hold 0, and
        /// Consumo, Latitud, Longitud and NombreEstado are null.
        /// </summary>
        public DTO_idEDOFechaiFechafConsumo()
        {
        }

        public DTO_idEDOFechaiFechafConsumo(int idEstado, DateTime fechai, DateTime fechaf, int? consumo, int lecturas, int nulls, int inactivos, float? latitud, float? longitud, string nombreEstado)
        {
            IdEstado = idEstado;
            Fechai = fechai;
            Fechaf = fechaf;
            Consumo = consumo;
            Lecturas = lecturas;
            Nulls = nulls;
            Inactivos = inactivos;
            Latitud = latitud;
            Longitud = longitud;
            NombreEstado = nombreEstado;
        }

        public int IdEstado
        {
            get
            {
                return idEstado;
            }

            set
            {
                idEstado = value;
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

        public float? Latitud
        {
            get
            {
                return latitud;
            }

            set
            {
                latitud = value;
            }
        }

        public float? Longitud
        {
            get
            {
                return longitud;
            }

            set
            {
                longitud = value;
            }
        }

        public string NombreEstado
        {
            get
            {
                return nombreEstado;
            }

            set
            {
                nombreEstado = value;
            }
        }

        /// <summary>
        /// Returns false for null or a type that does not match. Otherwise the fields are checked
        /// left to right, and the first mismatch ends the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_idEDOFechaiFechafConsumo;
            return c != null &&
                   idEstado == c.idEstado &&
                   fechai == c.fechai &&
                   fechaf == c.fechaf &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo) &&
                   lecturas == c.lecturas &&
                   nulls == c.nulls &&
                   inactivos == c.inactivos &&
                   EqualityComparer<float?>.Default.Equals(latitud, c.latitud) &&
                   EqualityComparer<float?>.Default.Equals(longitud, c.longitud) &&
                   nombreEstado == c.nombreEstado;
        }

        /// <summary>
        /// Every setter changes this result, so an instance must not be modified while it serves as
        /// a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1839478453;
            hashCode = hashCode * -1521134295 + idEstado.GetHashCode();
            hashCode = hashCode * -1521134295 + fechai.GetHashCode();
            hashCode = hashCode * -1521134295 + fechaf.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            hashCode = hashCode * -1521134295 + lecturas.GetHashCode();
            hashCode = hashCode * -1521134295 + nulls.GetHashCode();
            hashCode = hashCode * -1521134295 + inactivos.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(latitud);
            hashCode = hashCode * -1521134295 + EqualityComparer<float?>.Default.GetHashCode(longitud);
            // A null NombreEstado adds 0 instead of throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(nombreEstado);
            return hashCode;
        }
    }
}
