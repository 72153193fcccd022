/*
 * Groups a string with two optional dates and three optional integers, and gives the group value
 * equality and a matching hash code so instances can be compared or used as keys by content. Every
 * date and number may be null, and a default-constructed instance holds null in all six fields.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo
    {
        string serieMedidor;
        DateTime? fechaInicial;
        DateTime? fechaFinal;
        int? lecturaInicial;
        int? lecturaFinal;
        int? consumo;

        /// <summary>
        /// Leaves every field null, so callers set the properties afterwards.
        /// </summary>
        public DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo()
        {

        }

        /// <summary>
        /// Values are stored as given, with no check that the dates are in order or that the
        /// integers relate to each other.
        /// </summary>
        public DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo(string serieMedidor, DateTime? fechaInicial, DateTime? fechaFinal, int? lecturaInicial, int? lecturaFinal, int? consumo)
        {
            this.serieMedidor = serieMedidor;
            this.fechaInicial = fechaInicial;
            this.fechaFinal = fechaFinal;
            this.lecturaInicial = lecturaInicial;
            this.lecturaFinal = lecturaFinal;
            this.consumo = consumo;
        }

        public string SerieMedidor { get => serieMedidor; set => serieMedidor = value; }
        public DateTime? FechaInicial { get => fechaInicial; set => fechaInicial = value; }
        public DateTime? FechaFinal { get => fechaFinal; set => fechaFinal = value; }
        public int? LecturaInicial { get => lecturaInicial; set => lecturaInicial = value; }
        public int? LecturaFinal { get => lecturaFinal; set => lecturaFinal = value; }
        public int? Consumo { get => consumo; set => consumo = value; }

        public override bool Equals(object obj)
        {
            // The default comparer for the nullable types treats two nulls as equal and a null
            // against any value as unequal. DateTime equality compares ticks only, so two dates
            // that differ only in Kind still match.
            return obj is DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo b &&
                   serieMedidor == b.serieMedidor &&
                   EqualityComparer<DateTime?>.Default.Equals(fechaInicial, b.fechaInicial) &&
                   EqualityComparer<DateTime?>.Default.Equals(fechaFinal, b.fechaFinal) &&
                   EqualityComparer<int?>.Default.Equals(lecturaInicial, b.lecturaInicial) &&
                   EqualityComparer<int?>.Default.Equals(lecturaFinal, b.lecturaFinal) &&
                   EqualityComparer<int?>.Default.Equals(consumo, b.consumo);
        }

        public override int GetHashCode()
        {
            // A null nullable field hashes to 0, so an instance with every field null still yields
            // a fixed value derived from the seed alone.
            var hashCode = 1415536024;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(serieMedidor);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fechaInicial);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fechaFinal);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(lecturaInicial);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(lecturaFinal);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            return hashCode;
        }
    }
}
