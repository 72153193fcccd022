/*
 * Bundles two strings with an untyped list and defines equality over all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ValorTextoLista
    {
        string valor;
        string texto;
        IList lista;

        /// <summary>
        /// This is the only constructor, so every instance starts with all three values supplied,
        /// and null is accepted for each.
        /// </summary>
        public DTO_ValorTextoLista(string valor, string texto, IList lista)
        {
            Valor = valor;
            Texto = texto;
            Lista = lista;
        }

        public string Valor { get => valor; set => valor = value; }
        public string Texto { get => texto; set => texto = value; }
        public IList Lista { get => lista; set => lista = value; }

        public override bool Equals(object obj)
        {
            // The list is compared with its own Equals, which for List<T> or arrays is reference
            // identity. Two instances holding separate lists with the same items are therefore
            // unequal, while two null lists match.
            return obj is DTO_ValorTextoLista b &&
                   valor == b.valor &&
                   texto == b.texto &&
                   EqualityComparer<IList>.Default.Equals(lista, b.lista);
        }

        public override int GetHashCode()
        {
            var hashCode = -1549928404;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(valor);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(texto);
            hashCode = hashCode * -1521134295 + EqualityComparer<IList>.Default.GetHashCode(lista);
            return hashCode;
        }
    }
}
