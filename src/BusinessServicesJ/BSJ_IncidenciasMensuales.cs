/*
 * Forwards monthly-incident queries to SJ_IncidenciasMensuales with a new service per call. The
 * date string and day limit pass through unchanged, so parsing them and deciding what they mean is
 * left to the service, and listaxIdPrestadora also narrows by provider id.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_IncidenciasMensuales
    {
        public List<MJ_IncidenciasMensual> lista(string fecha, int limiteDias)
        {
            SJ_IncidenciasMensuales sj_incidenciasmensuales = new SJ_IncidenciasMensuales();

            return sj_incidenciasmensuales.lista(fecha, limiteDias);
        }
        public List<MJ_IncidenciasMensual> listaxIdPrestadora(string fecha, int limiteDias,int IdPrestadora)
        {
            SJ_IncidenciasMensuales sj_incidenciasmensuales = new SJ_IncidenciasMensuales();

            return sj_incidenciasmensuales.listaxIdPrestadora(fecha,limiteDias,IdPrestadora);
        }
    }
}
