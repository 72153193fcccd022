/*
 * Loads meter-change report rows through SJ_ReporteCambiodeMedidor. Each method makes its own
 * service instance and returns its list unchanged.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_ReporteCambiodeMedidor
    {
        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidor
                        (DateTime FechaInicial, DateTime FechaFinal, int idPrestadora)
        {
            SJ_ReporteCambiodeMedidor sj = new SJ_ReporteCambiodeMedidor();
            return sj.CargarReporteCambioMedidor(FechaInicial, FechaFinal, idPrestadora);
        }
        /// <summary>
        /// The superuser variant takes no idPrestadora, so only the date range reaches the service.
        /// The dates are not checked for order here.
        /// </summary>
        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidorSuperUsuario
                                                (DateTime FechaInicial, DateTime FechaFinal)
        {
            SJ_ReporteCambiodeMedidor fs = new SJ_ReporteCambiodeMedidor();
            return fs.CargarReporteCambioMedidorSuperUsuario(FechaInicial, FechaFinal);
        }
    }
}
