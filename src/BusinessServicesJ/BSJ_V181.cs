/*
 * Builds one day's combined result of readings and intrusion alarms for a given date.
 */
using BUSSINESS_SERVICES.DTOs;
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_V181
    {
        /// <summary>
        /// The same fecha goes both to the BSJ_LecturasPorDia constructor and to intrusionesPorDia,
        /// so both halves of the DTO describe one date. The readings object itself, not a list, is
        /// placed in the DTO next to the alarm list.
        /// </summary>
        public DTO_LecturasEIntrusionesPorDia regresaDatosV181(DateTime fecha)
        {
            BSJ_LecturasPorDia bsj_lecturasPorDia = new BSJ_LecturasPorDia(fecha);
            BSJ_Intrusiones bs_intrusiones = new BSJ_Intrusiones();
            List<MJ_Alarmas> mj_intrusiones = bs_intrusiones.intrusionesPorDia(fecha);
            DTO_LecturasEIntrusionesPorDia dto_LecturasEIntrusionesPorDia =
                                                            new DTO_LecturasEIntrusionesPorDia(
                                                                    bsj_lecturasPorDia, mj_intrusiones);
            return dto_LecturasEIntrusionesPorDia;
        }
    }
}
