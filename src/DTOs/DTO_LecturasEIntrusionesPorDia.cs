/*
 * Groups a BSJ_LecturasPorDia object with a list of MJ_Alarmas held under the name Intrusiones,
 * and exposes both through plain settable properties.
 */
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_LecturasEIntrusionesPorDia
    {
        private BSJ_LecturasPorDia lecturas;
        /// <summary>
        /// The list is stored by reference, so a caller that keeps the list and adds to it changes
        /// what this object reports.
        /// </summary>
        private List<MJ_Alarmas> intrusiones;

        public DTO_LecturasEIntrusionesPorDia()
        {
        }

        public DTO_LecturasEIntrusionesPorDia(BSJ_LecturasPorDia lecturas, List<MJ_Alarmas> intrusiones)
        {
            Lecturas = lecturas;
            Intrusiones = intrusiones;
        }

        public BSJ_LecturasPorDia Lecturas
        {
            get
            {
                return lecturas;
            }

            set
            {
                lecturas = value;
            }
        }

        public List<MJ_Alarmas> Intrusiones
        {
            get
            {
                return intrusiones;
            }

            set
            {
                intrusiones = value;
            }
        }

        /// <summary>
        /// Lecturas compares with whatever Equals BSJ_LecturasPorDia defines, but the alarm list
        /// compares by reference. Two instances built from separate lists holding the same alarms
        /// are therefore not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as DTO_LecturasEIntrusionesPorDia;
            return c != null &&
                   EqualityComparer<BSJ_LecturasPorDia>.Default.Equals(lecturas, c.lecturas) &&
                   EqualityComparer<List<MJ_Alarmas>>.Default.Equals(intrusiones, c.intrusiones);
        }

        public override int GetHashCode()
        {
            var hashCode = -1613892056;
            hashCode = hashCode * -1521134295 + EqualityComparer<BSJ_LecturasPorDia>.Default.GetHashCode(lecturas);
            hashCode = hashCode * -1521134295 + EqualityComparer<List<MJ_Alarmas>>.Default.GetHashCode(intrusiones);
            return hashCode;
        }
    }
}
