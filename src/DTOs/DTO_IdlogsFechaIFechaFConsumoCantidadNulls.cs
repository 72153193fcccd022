/*
 * Bundles a list of DTO_idLogFechaIFechaFConsumo records with two counts, NumeroDeNulls and
 * NumeroDeLugares, that the caller passes in. Nothing here derives the counts from the list, so
 * the caller must keep them consistent with it.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_IdlogsFechaIFechaFConsumoCantidadNulls
    {
        /// <summary>
        /// The list is stored as given, not copied, so later changes the caller makes to that list
        /// show through Dto.
        /// </summary>
        private List<DTO_idLogFechaIFechaFConsumo> dto;
        private int numeroDeNulls;
        private int numeroDeLugares;

        public DTO_IdlogsFechaIFechaFConsumoCantidadNulls()
        {
        }

        public DTO_IdlogsFechaIFechaFConsumoCantidadNulls(List<DTO_idLogFechaIFechaFConsumo> dto, int numeroDeNulls, int numeroDeLugares)
        {
            Dto = dto;
            NumeroDeNulls = numeroDeNulls;
            NumeroDeLugares = numeroDeLugares;
        }

        public List<DTO_idLogFechaIFechaFConsumo> Dto
        {
            get
            {
                return dto;
            }

            set
            {
                dto = value;
            }
        }

        public int NumeroDeNulls
        {
            get
            {
                return numeroDeNulls;
            }

            set
            {
                numeroDeNulls = value;
            }
        }

        public int NumeroDeLugares
        {
            get
            {
                return numeroDeLugares;
            }

            set
            {
                numeroDeLugares = value;
            }
        }

        /// <summary>
        /// The list compares by reference, because List&lt;T&gt; keeps object's Equals. Two
        /// instances holding the same list object are equal, but two lists with identical contents
        /// are not.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_IdlogsFechaIFechaFConsumoCantidadNulls;
            return c != null &&
                   EqualityComparer<List<DTO_idLogFechaIFechaFConsumo>>.Default.Equals(dto, c.dto) &&
                   numeroDeNulls == c.numeroDeNulls &&
                   numeroDeLugares == c.numeroDeLugares;
        }

        public override int GetHashCode()
        {
            var hashCode = -1537695697;
            hashCode = hashCode * -1521134295 + EqualityComparer<List<DTO_idLogFechaIFechaFConsumo>>.Default.GetHashCode(dto);
            hashCode = hashCode * -1521134295 + numeroDeNulls.GetHashCode();
            hashCode = hashCode * -1521134295 + numeroDeLugares.GetHashCode();
            return hashCode;
        }
    }
}
