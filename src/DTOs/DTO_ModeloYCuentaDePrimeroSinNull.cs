/*
 * Pairs one MJV_V_LecturasPorAprovechamiento row with an integer Cuenta set by the caller, with
 * value-based Equals and GetHashCode over both.
 */
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ModeloYCuentaDePrimeroSinNull
    {
        private MJV_V_LecturasPorAprovechamiento modelo;
        /// <summary>
        /// Cuenta is not derived from Modelo here; whatever count the caller passes is stored
        /// without a check.
        /// </summary>
        private int cuenta;

        public DTO_ModeloYCuentaDePrimeroSinNull()
        {
        }

        public DTO_ModeloYCuentaDePrimeroSinNull(MJV_V_LecturasPorAprovechamiento modelo, int cuenta)
        {
            Modelo = modelo;
            Cuenta = cuenta;
        }

        public MJV_V_LecturasPorAprovechamiento Modelo
        {
            get
            {
                return modelo;
            }

            set
            {
                modelo = value;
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
        /// Modelo uses the model type's own equality. If that type does not override Equals, two
        /// instances match only when they share the same row object.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_ModeloYCuentaDePrimeroSinNull;
            return c != null &&
                   EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.Equals(modelo, c.modelo) &&
                   cuenta == c.cuenta;
        }

        public override int GetHashCode()
        {
            var hashCode = -1905754936;
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.GetHashCode(modelo);
            hashCode = hashCode * -1521134295 + cuenta.GetHashCode();
            return hashCode;
        }
    }
}
