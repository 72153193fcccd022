/*
 * Carries two MJV_V_LecturasPorAprovechamiento rows, one under an Inicio name and one under a Fin
 * name, together with a nullable Consumo value supplied by the caller. Equality and hashing
 * combine all three, and they pass the two rows to whatever Equals and GetHashCode that model type
 * defines.
 */
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_LecturasAprovechamientoConsumo
    {
        private MJV_V_LecturasPorAprovechamiento mjv_LectAprovActivoInicio;
        private MJV_V_LecturasPorAprovechamiento mjv_LectAprovActivoFin;
        /// <summary>
        /// Null is a separate state from 0. The default constructor leaves it null, and Equals
        /// keeps null and 0 apart even though both hash the same.
        /// </summary>
        private Nullable<int> consumo;

        public DTO_LecturasAprovechamientoConsumo()
        {
        }

        public DTO_LecturasAprovechamientoConsumo(MJV_V_LecturasPorAprovechamiento mjv_LectAprovActivoInicio, MJV_V_LecturasPorAprovechamiento mjv_LectAprovActivoFin, int? consumo)
        {
            Mjv_LectAprovActivoInicio = mjv_LectAprovActivoInicio;
            Mjv_LectAprovActivoFin = mjv_LectAprovActivoFin;
            Consumo = consumo;
        }

        public MJV_V_LecturasPorAprovechamiento Mjv_LectAprovActivoInicio
        {
            get
            {
                return mjv_LectAprovActivoInicio;
            }

            set
            {
                mjv_LectAprovActivoInicio = value;
            }
        }

        public MJV_V_LecturasPorAprovechamiento Mjv_LectAprovActivoFin
        {
            get
            {
                return mjv_LectAprovActivoFin;
            }

            set
            {
                mjv_LectAprovActivoFin = value;
            }
        }

        public int? Consumo
        {
            get
            {
                return consumo;
            }

            set
            {
                consumo = value;
            }
        }

        /// <summary>
        /// A null row on both sides counts as equal, but a null on only one side does not.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_LecturasAprovechamientoConsumo;
            return c != null &&
                   EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.Equals(mjv_LectAprovActivoInicio, c.mjv_LectAprovActivoInicio) &&
                   EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.Equals(mjv_LectAprovActivoFin, c.mjv_LectAprovActivoFin) &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo);
        }

        /// <summary>
        /// Null rows and a null Consumo each add 0 before the multiply-and-add step, which wraps
        /// around on overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -395627093;
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.GetHashCode(mjv_LectAprovActivoInicio);
            hashCode = hashCode * -1521134295 + EqualityComparer<MJV_V_LecturasPorAprovechamiento>.Default.GetHashCode(mjv_LectAprovActivoFin);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            return hashCode;
        }
    }
}
