/*
 * Records one Idlog with a FechaInicial to FechaFinal span and a nullable Consumo, and compares
 * and hashes by all four. It is the element type of the list held by
 * DTO_IdlogsFechaIFechaFConsumoCantidadNulls.
 */
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_idLogFechaIFechaFConsumo
    {
        private int idlog;
        /// <summary>
        /// Neither date is checked against the other, and the default constructor leaves both at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime fechaInicial;
        private DateTime fechaFinal;
        private Nullable<int> consumo;

        public DTO_idLogFechaIFechaFConsumo()
        {
        }

        public DTO_idLogFechaIFechaFConsumo(int idlog, DateTime fechaInicial, DateTime fechaFinal, int? consumo)
        {
            Idlog = idlog;
            FechaInicial = fechaInicial;
            FechaFinal = fechaFinal;
            Consumo = consumo;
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

        public DateTime FechaInicial
        {
            get
            {
                return fechaInicial;
            }

            set
            {
                fechaInicial = value;
            }
        }

        public DateTime FechaFinal
        {
            get
            {
                return fechaFinal;
            }

            set
            {
                fechaFinal = value;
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
        /// Two records with the same Idlog and dates are still unequal if one Consumo is null and
        /// the other is 0, because the nullable comparer keeps those apart.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_idLogFechaIFechaFConsumo;
            return c != null &&
                   idlog == c.idlog &&
                   fechaInicial == c.fechaInicial &&
                   fechaFinal == c.fechaFinal &&
                   EqualityComparer<int?>.Default.Equals(consumo, c.consumo);
        }

        /// <summary>
        /// Fields are folded in declaration order. A null Consumo adds the same 0 as a Consumo of
        /// 0, a collision that Equals then resolves.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 469921028;
            hashCode = hashCode * -1521134295 + idlog.GetHashCode();
            hashCode = hashCode * -1521134295 + fechaInicial.GetHashCode();
            hashCode = hashCode * -1521134295 + fechaFinal.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(consumo);
            return hashCode;
        }
    }
}
