/*
 * Couples one MJV_VW_DATOSGENERALES_ACTIVOS row, exposed as M, with an integer Cantidad, and
 * compares and hashes by both.
 */
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ModeloDatosGeneralesActivosCantidadDeFallas
    {
        private MJV_VW_DATOSGENERALES_ACTIVOS m;
        private int cantidad;

        public DTO_ModeloDatosGeneralesActivosCantidadDeFallas()
        {
        }

        public DTO_ModeloDatosGeneralesActivosCantidadDeFallas(MJV_VW_DATOSGENERALES_ACTIVOS m, int cantidad)
        {
            M = m;
            Cantidad = cantidad;
        }

        public MJV_VW_DATOSGENERALES_ACTIVOS M
        {
            get
            {
                return m;
            }

            set
            {
                m = value;
            }
        }

        /// <summary>
        /// Cantidad is a plain int with no range check. The default constructor leaves it at 0 and
        /// M null.
        /// </summary>
        public int Cantidad
        {
            get
            {
                return cantidad;
            }

            set
            {
                cantidad = value;
            }
        }

        /// <summary>
        /// M is compared with the model type's own Equals, where null equals null, and then
        /// Cantidad with ==. A different Cantidad alone is enough to make two instances unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_ModeloDatosGeneralesActivosCantidadDeFallas;
            return c != null &&
                   EqualityComparer<MJV_VW_DATOSGENERALES_ACTIVOS>.Default.Equals(m, c.m) &&
                   cantidad == c.cantidad;
        }

        public override int GetHashCode()
        {
            var hashCode = -561547949;
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_VW_DATOSGENERALES_ACTIVOS>.Default.GetHashCode(m);
            hashCode = hashCode * -1521134295 + cantidad.GetHashCode();
            return hashCode;
        }
    }
}
