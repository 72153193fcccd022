/*
 * Pairs a list of DTO_idUMLecturaFecha entries with a ConsumoTotal that is supplied separately.
 * The total is never recomputed from the list here.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ListaConsumosYConsumoTotal
    {
        private List<DTO_idUMLecturaFecha> lista;
        /// <summary>
        /// The default constructor leaves this null. Null and 0 hash alike, but Equals treats them
        /// as different.
        /// </summary>
        private Nullable<int> consumoTotal;

        public DTO_ListaConsumosYConsumoTotal()
        {
        }

        public DTO_ListaConsumosYConsumoTotal(List<DTO_idUMLecturaFecha> lista, int? consumoTotal)
        {
            Lista = lista;
            ConsumoTotal = consumoTotal;
        }

        public List<DTO_idUMLecturaFecha> Lista
        {
            get
            {
                return lista;
            }

            set
            {
                lista = value;
            }
        }

        public int? ConsumoTotal
        {
            get
            {
                return consumoTotal;
            }

            set
            {
                consumoTotal = value;
            }
        }

        /// <summary>
        /// Lista compares by reference, so equality holds only when both instances share the same
        /// list object and their totals match, with null counting as equal to null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_ListaConsumosYConsumoTotal;
            return c != null &&
                   EqualityComparer<List<DTO_idUMLecturaFecha>>.Default.Equals(lista, c.lista) &&
                   EqualityComparer<int?>.Default.Equals(consumoTotal, c.consumoTotal);
        }

        public override int GetHashCode()
        {
            var hashCode = -1654083709;
            hashCode = hashCode * -1521134295 + EqualityComparer<List<DTO_idUMLecturaFecha>>.Default.GetHashCode(lista);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumoTotal);
            return hashCode;
        }
    }
}
