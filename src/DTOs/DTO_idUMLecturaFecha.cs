/*
 * Holds one Idum with a nullable Lectura, a nullable Fecha and a nullable Consumo, and
 * DTO_ListaConsumosYConsumoTotal keeps a list of these alongside its total. Idum is the only field
 * that cannot be null, and equality and hashing cover all four fields.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_idUMLecturaFecha
    {
        private int idum;
        private Nullable<int> lectura;
        /// <summary>
        /// Unlike the span records, this date may be null, and the default constructor leaves it
        /// so.
        /// </summary>
        private Nullable<DateTime> fecha;
        /// <summary>
        /// Consumo is stored as passed; nothing here computes it from Lectura.
        /// </summary>
        private Nullable<int> consumo;

        public DTO_idUMLecturaFecha()
        {
        }

        public DTO_idUMLecturaFecha(int idum, int? lectura, DateTime? fecha, int? consumo)
        {
            Idum = idum;
            Lectura = lectura;
            Fecha = fecha;
            Consumo = consumo;
        }

        public int Idum
        {
            get
            {
                return idum;
            }

            set
            {
                idum = value;
            }
        }

        public int? Lectura
        {
            get
            {
                return lectura;
            }

            set
            {
                lectura = value;
            }
        }

        public DateTime? Fecha
        {
            get
            {
                return fecha;
            }

            set
            {
                fecha = value;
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

        /// <summary>
        /// For each nullable field, null equals only null. An entry with Lectura null and one with
        /// Lectura 0 therefore differ even when their Idum, Fecha and Consumo match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_idUMLecturaFecha;
            return c != null &&
                   idum == c.idum &&
                   EqualityComparer<int?>.Default.Equals(lectura, c.lectura) &&
                   EqualityComparer<DateTime?>.Default.Equals(fecha, c.fecha) &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo);
        }

        public override int GetHashCode()
        {
            var hashCode = 1362457288;
            hashCode = hashCode * -1521134295 + idum.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(lectura);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fecha);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            return hashCode;
        }
    }
}
