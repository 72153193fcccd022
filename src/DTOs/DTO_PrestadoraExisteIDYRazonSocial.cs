/*
 * Carries a flag, a string identifier, an integer identifier and a name as one value. Two
 * instances are equal exactly when all four fields match, and equal instances produce the same
 * hash code.
 */
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_PrestadoraExisteIDYRazonSocial
    {
        bool existe;
        string idPrestadoraString;
        int idPrestadoraInt;
        string razonSocial;

        public DTO_PrestadoraExisteIDYRazonSocial()
        {
        }

        public DTO_PrestadoraExisteIDYRazonSocial(bool existe, string idPrestadoraString, int idPrestadoraInt, string razonSocial)
        {
            Existe = existe;
            IdPrestadoraString = idPrestadoraString;
            IdPrestadoraInt = idPrestadoraInt;
            RazonSocial = razonSocial;
        }

        public bool Existe { get => existe; set => existe = value; }
        public string IdPrestadoraString { get => idPrestadoraString; set => idPrestadoraString = value; }
        public int IdPrestadoraInt { get => idPrestadoraInt; set => idPrestadoraInt = value; }
        public string RazonSocial { get => razonSocial; set => razonSocial = value; }

        /// <summary>
        /// Strings are compared with ==, which is ordinal and case-sensitive, and two null strings
        /// match each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DTO_PrestadoraExisteIDYRazonSocial b &&
                   existe == b.existe &&
                   idPrestadoraString == b.idPrestadoraString &&
                   idPrestadoraInt == b.idPrestadoraInt &&
                   razonSocial == b.razonSocial;
        }

        public override int GetHashCode()
        {
            // Each field's hash is folded in by multiply-and-add, which wraps on overflow in the
            // default unchecked context, and a null string adds 0. All fields are settable, so
            // changing one after the object becomes a dictionary key or set member changes its
            // hash and the entry can no longer be found.
            var hashCode = -1180142091;
            hashCode = hashCode * -1521134295 + existe.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(idPrestadoraString);
            hashCode = hashCode * -1521134295 + idPrestadoraInt.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(razonSocial);
            return hashCode;
        }
    }
}
