/*
 * Counts failed readings, meaning rows whose Lectura is null, for one log between two dates, and
 * finds runs of consecutive failures. The run methods first check that the range holds any failure
 * at all. They then scan master readings from a start that BSJ_PrimeraYUltimaLecturaCuandoHayNulls
 * may move. For each failed reading, sumaDiasYLosCuenta supplies the first later reading with a
 * value and the length of the gap.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System;
    using System.Collections.Generic;

    public class BSJ_CuentaFallas
    {
        /// <summary>
        /// Counts every null reading in the range, whether consecutive or not; an empty range gives
        /// 0.
        /// </summary>
        public int cantidadDeFallasPorIdLogEntreFechas(int idlog, DateTime fecha1, DateTime fecha2)
        {
            SJ_Master_Lecturas lecturas = new SJ_Master_Lecturas();
            List<MJ_Master_Lecturas> listaLecturas = lecturas.listaDeLecturasPorIdLogEntreFechas(idlog, fecha1, fecha2);
            int cantidadDeFallas = 0;
            foreach (MJ_Master_Lecturas item in listaLecturas)
            {
                if (!item.Lectura.HasValue)
                {
                    cantidadDeFallas++;
                }
            }
            return cantidadDeFallas;
        }

        /// <summary>
        /// l2 only supplies the end time; its Idlog is not read.
        /// </summary>
        public int cantidadDeFallasPorIdLogEntreFechas(MJV_V_LecturasPorAprovechamiento l1, MJV_V_LecturasPorAprovechamiento l2)
        {
            return this.cantidadDeFallasPorIdLogEntreFechas(l1.Idlog, l1.Fecha_hora, l2.Fecha_hora);
        }

        public List<DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls> listaFallasConsecutivasEntreFechasPorIdlog(int idlog, DateTime fecha1, DateTime fecha2)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls primeraYultimanull = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            SJV_VW_LecturasPorAprovechamiento aprovyLecturas = new SJV_VW_LecturasPorAprovechamiento();
            SJ_Master_Lecturas lecturas = new SJ_Master_Lecturas();
            MJV_V_LecturasPorAprovechamiento lecturaFecha1 = aprovyLecturas.obtenerPorIdLogFecha(idlog, fecha1);
            MJV_V_LecturasPorAprovechamiento lecturaParaFecha1 = primeraYultimanull.restaUnDiaSiLecturaNull(lecturaFecha1);
            // This existence check covers fecha1 to fecha2, while the scan below starts at the
            // possibly moved start time.
            int cantidadfallas = cantidadDeFallasPorIdLogEntreFechas(idlog, fecha1, fecha2);
            List<DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls> lista = new List<DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls>();
            if (cantidadfallas > 0)
            {
                // Holds the end timestamp of the last recorded run; the 1900-01-01 starting value
                // only has to differ from any real end time.
                DateTime fechaComparativa = Convert.ToDateTime("1900-01-01");
                List<MJ_Master_Lecturas> listaLecturas = lecturas.listaDeLecturasPorIdLogEntreFechas(idlog, lecturaParaFecha1.Fecha_hora, fecha2);
                foreach (MJ_Master_Lecturas item in listaLecturas)
                {
                    if (!item.Lectura.HasValue)
                    {
                        MJV_V_LecturasPorAprovechamiento lectura = aprovyLecturas.obtenerPorIdLogFecha(idlog, item.Fecha_hora);
                        // 1095 is the same value as the 365*3 used by
                        // cuentasConscutivasPorParámetro.
                        DTO_ModeloYCuentaDePrimeroSinNull primeroSinNullYCuenta = primeraYultimanull.sumaDiasYLosCuenta(1095, lectura);
                        // Every null reading inside one run reaches the same first reading with a
                        // value, so comparing end times records each run once. With nulls at times
                        // t1 and t2 before a value at t3, only the row starting at t1 is added.
                        if (primeroSinNullYCuenta.Modelo.Fecha_hora != fechaComparativa)
                        {
                            lista.Add(new DTO_MLecturasPorAprovInicalMLectrurasPorAprovFinalCuentaNulls(aprovyLecturas.obtenerPorIdLogFecha(idlog, item.Fecha_hora), aprovyLecturas.obtenerPorIdLogFecha(idlog, primeroSinNullYCuenta.Modelo.Fecha_hora), primeroSinNullYCuenta.Cuenta));
                            fechaComparativa = primeroSinNullYCuenta.Modelo.Fecha_hora;
                        }
                    }
                }
            }
            return lista;
        }

        public bool cuentasConscutivasPorParámetro(int idlog, DateTime fecha1, DateTime fecha2, int numeroDeLecturas)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls primeraYultimanull = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            SJV_VW_LecturasPorAprovechamiento aprovyLecturas = new SJV_VW_LecturasPorAprovechamiento();
            SJ_Master_Lecturas lecturas = new SJ_Master_Lecturas();
            MJV_V_LecturasPorAprovechamiento lecturaFecha1 = aprovyLecturas.obtenerPorIdLogFecha(idlog, fecha1);
            MJV_V_LecturasPorAprovechamiento lecturaParaFecha1 = primeraYultimanull.restaUnDiaSiLecturaNull(lecturaFecha1);
            int cantidadfallas = cantidadDeFallasPorIdLogEntreFechas(idlog, fecha1, fecha2);
            bool aprueba = false;
            if (cantidadfallas > 0)
            {
                List<MJ_Master_Lecturas> listaLecturas = lecturas.listaDeLecturasPorIdLogEntreFechas(idlog, lecturaParaFecha1.Fecha_hora, fecha2);
                foreach (MJ_Master_Lecturas item in listaLecturas)
                {
                    if (!item.Lectura.HasValue)
                    {
                        MJV_V_LecturasPorAprovechamiento lectura = aprovyLecturas.obtenerPorIdLogFecha(idlog, item.Fecha_hora);
                        DTO_ModeloYCuentaDePrimeroSinNull primeroSinNullYCuenta = primeraYultimanull.sumaDiasYLosCuenta(365*3, lectura);
                        // The result is true if any run found reaches numeroDeLecturas. The scan
                        // does not stop at the first match, and the result stays false when the
                        // range has no failures.
                        if (primeroSinNullYCuenta.Cuenta >= numeroDeLecturas)
                        {
                            aprueba = true;
                        }
                    }
                }
            }
            return aprueba;
        }
    }
}
