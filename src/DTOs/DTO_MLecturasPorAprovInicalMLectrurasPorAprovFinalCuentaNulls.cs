/*
 * Holds an initial and a final MJV_V_LecturasPorAprovechamiento row plus an integer Cuenta, all
 * set by the caller. Equality requires both rows to match under the model type's own Equals and
 * the counts to be identical. The hash folds in the same three values in the same order, so equal
 * instances hash alike.
 */
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls
    {
        private MJV_V_LecturasPorAprovechamiento modeloInicial;
        private MJV_V_LecturasPorAprovechamiento modeloFinal;
        /// <summary>
        /// Cuenta is zero after the default constructor. No setter checks its range, so negative
        /// values are accepted.
        /// </summary>
        private int cuenta;

        public DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls()
        {
        }

        public DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls(MJV_V_LecturasPorAprovechamiento modeloInicial, MJV_V_LecturasPorAprovechamiento modeloFinal, int cuenta)
        {
            ModeloInicial = modeloInicial;
            ModeloFinal = modeloFinal;
            Cuenta = cuenta;
        }

        public MJV_V_LecturasPorAprovechamiento ModeloInicial
        {
            get
            {
                return modeloInicial;
            }

            set
            {
                modeloInicial = value;
            }
        }

        public MJV_V_LecturasPorAprovechamiento ModeloFinal
        {
            get
            {
                return modeloFinal;
            }

            set
            {
                modeloFinal = value;
            }
        }

        public int Cuenta
        {
            get
            {
                return cuenta;
            }

            set
            {
                cuenta = value;
            }
        }

        /// <summary>
        /// The order of the two rows matters: swapping ModeloInicial and ModeloFinal gives an
        /// unequal instance unless the rows are themselves equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls;
            return c != null &&
                   EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.Equals(modeloInicial, c.modeloInicial) &&
                   EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.Equals(modeloFinal, c.modeloFinal) &&
                   cuenta == c.cuenta;
        }

        /// <summary>
        /// A null row adds 0, so two instances with both rows null and the same Cuenta always share
        /// a hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1682363360;
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.GetHashCode(modeloInicial);
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.GetHashCode(modeloFinal);
            hashCode = hashCode * -1521134295 + cuenta.GetHashCode();
            return hashCode;
        }
    }
}
