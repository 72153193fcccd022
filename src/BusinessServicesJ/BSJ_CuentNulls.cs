/*
 * Counts a run of missing readings, meaning rows with a null Lectura, for one log inside a window
 * around given readings. Both public overloads build the window with
 * BSJ_PrimeraYUltimaLecturaCuandoHayNulls and then share cuentaNullsEntreFechas.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System;
    using System.Collections.Generic;

    public class BSJ_CuentNulls
    {
        /// <summary>
        /// The window runs from the date that restaDiasYLosCuenta derives from lectura1 up to
        /// lectura2's own timestamp.
        /// </summary>
        public int cuentaNulls(int idlog, int cantidad, MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls laMenosUnDia = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            DTO_ModeloYCuentaDePrimeroSinNull menosDia = laMenosUnDia.restaDiasYLosCuenta(cantidad, lectura1);
            return cuentaNullsEntreFechas(idlog, cantidad, menosDia.Modelo.Fecha_hora, lectura2.Fecha_hora);
        }

        /// <summary>
        /// The window runs from the restaDiasYLosCuenta date to the sumaDiasYLosCuenta date, both
        /// derived from lectura1.
        /// </summary>
        public int cuentaNulls(int idlog, int cantidad, MJV_V_LecturasPorAprovechamiento lectura1)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls laMenosUnDia = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            DTO_ModeloYCuentaDePrimeroSinNull menosDia = laMenosUnDia.restaDiasYLosCuenta(cantidad, lectura1);
            DTO_ModeloYCuentaDePrimeroSinNull masDia = laMenosUnDia.sumaDiasYLosCuenta(cantidad, lectura1);
            return cuentaNullsEntreFechas(idlog, cantidad, menosDia.Modelo.Fecha_hora, masDia.Modelo.Fecha_hora);
        }

        private int cuentaNullsEntreFechas(int idlog, int cantidad, DateTime fechaI, DateTime fechaF)
        {
            SJV_VW_LecturasPorAprovechamiento lecturas = new SJV_VW_LecturasPorAprovechamiento();
            List<MJV_V_LecturasPorAprovechamiento> lista = lecturas.listaPorIdlogEntreFechas(idlog, fechaI, fechaF);
            int cuental = 0;
            // Tracks the current streak of nulls in the order the service returns them, resets on
            // any real reading and stops once the streak reaches cantidad. With cantidad 3, [null,
            // 5, null, null] returns 2 and [null, null, null, 7] returns 3.
            foreach (MJV_V_LecturasPorAprovechamiento item in lista)
            {
                if (!item.Lectura.HasValue)
                {
                    cuental++;
                }
                else
                {
                    cuental = 0;
                }
                if (cuental == cantidad)
                {
                    break;
                }
            }
            return cuental;
        }
    }
}
