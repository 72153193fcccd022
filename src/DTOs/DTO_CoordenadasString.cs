/*
 * Holds a coordinate as degree, minute and second strings, compared as text rather than as
 * numbers.
 */
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_CoordenadasString
    {
        public DTO_CoordenadasString() { }
        public DTO_CoordenadasString(string grados, string minutos, string segundos)
        {
            Grados = grados;
            Minutos = minutos;
            Segundos = segundos;
        }

        private string grados;
        private string minutos;
        private string segundos;


        public string Grados { get => grados; set => grados = value; }
        public string Minutos { get => minutos; set => minutos = value; }
        public string Segundos { get => segundos; set => segundos = value; }

        /// <summary>
        /// Uses exact, case-sensitive string comparison, so "5" and "05" are different coordinates.
        /// Two null parts count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DTO_CoordenadasString s &&
                   grados == s.grados &&
                   minutos == s.minutos &&
                   segundos == s.segundos;
        }

        /// <summary>
        /// Null parts hash as 0, which matches Equals treating two null parts as equal.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 43645040;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(grados);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(minutos);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(segundos);
            return hashCode;
        }
    }
}
