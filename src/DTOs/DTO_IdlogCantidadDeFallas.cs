/*
 * Holds two integers, Idlog and CantidadDeFallas, as a settable pair that compares and hashes by
 * value. Two separately built instances with the same numbers therefore count as one key in a
 * dictionary or set.
 */
namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_IdlogCantidadDeFallas
    {
        private int idlog;
        private int cantidadDeFallas;

        public DTO_IdlogCantidadDeFallas()
        {
        }

        public DTO_IdlogCantidadDeFallas(int idlog, int cantidadDeFallas)
        {
            Idlog = idlog;
            CantidadDeFallas = cantidadDeFallas;
        }

        public int Idlog
        {
            get
            {
                return idlog;
            }

            set
            {
                idlog = value;
            }
        }

        public int CantidadDeFallas
        {
            get
            {
                return cantidadDeFallas;
            }

            set
            {
                cantidadDeFallas = value;
            }
        }

        /// <summary>
        /// Null or any object that is not this type (or a type derived from it) fails the cast and
        /// returns false. Otherwise both integers must match, so (5, 2) equals (5, 2) but not (5,
        /// 3).
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_IdlogCantidadDeFallas;
            return c != null &&
                   idlog == c.idlog &&
                   cantidadDeFallas == c.cantidadDeFallas;
        }

        /// <summary>
        /// Both setters change this value, so changing a property while the instance is stored as a
        /// key leaves it in the wrong hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -1401564165;
            hashCode = hashCode * -1521134295 + idlog.GetHashCode();
            hashCode = hashCode * -1521134295 + cantidadDeFallas.GetHashCode();
            return hashCode;
        }
    }
}
