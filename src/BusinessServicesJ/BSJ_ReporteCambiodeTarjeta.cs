/*
 * Loads card-change report rows through SJ_ReporteCambiodeTarjeta. A new service is created per
 * call and its list is returned as is.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_ReporteCambiodeTarjeta
    {
        public List<MJ_ReporteCambioTarjeta> CargaReporte
                        (DateTime FechaInicial, DateTime FechaFinal, int idPrestadora)
        {
            SJ_ReporteCambiodeTarjeta sj = new SJ_ReporteCambiodeTarjeta();
            return sj.CargaReporte(FechaInicial, FechaFinal, idPrestadora);
        }
        /// <summary>
        /// Unlike CargaReporte, no idPrestadora is passed. The two DateTime bounds go through with
        /// no order check.
        /// </summary>
        public List<MJ_ReporteCambioTarjeta> CargarReporteSuperusuario
                        (DateTime FechaInicial, DateTime FechaFinal)
        {
            SJ_ReporteCambiodeTarjeta fs = new SJ_ReporteCambiodeTarjeta();
            return fs.CargarReporteSuperusuario(FechaInicial, FechaFinal);
        }
    }
}
