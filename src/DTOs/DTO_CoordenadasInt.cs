/*
 * Holds a coordinate as whole degrees, whole minutes and fractional seconds, with value equality
 * over all three parts.
 */
namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_CoordenadasInt
    {
        public DTO_CoordenadasInt() { }
        public DTO_CoordenadasInt(int grados, int minutos, float segundos)
        {
            Grados = grados;
            Minutos = minutos;
            Segundos = segundos;
        }

        private int grados;
        private int minutos;
        private float segundos;


        public int Grados { get => grados; set => grados = value; }
        public int Minutos { get => minutos; set => minutos = value; }
        public float Segundos { get => segundos; set => segundos = value; }

        /// <summary>
        /// Seconds compare with exact float ==, so 30.0f and 29.999998f differ. A NaN seconds value
        /// makes the object unequal even to itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DTO_CoordenadasInt i && grados == i.grados &&
                   minutos == i.minutos && segundos == i.segundos;
        }

        /// <summary>
        /// Built from the same three fields as Equals, so equal coordinates hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 43645040;
            hashCode = hashCode * -1521134295 + grados.GetHashCode();
            hashCode = hashCode * -1521134295 + minutos.GetHashCode();
            hashCode = hashCode * -1521134295 + segundos.GetHashCode();
            return hashCode;
        }
    }
}
