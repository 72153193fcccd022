/*
 * Lists MJV_Vw_Padron_Medidores_Anexo rows through a new SJV_Vw_Padron_Medidores_Anexo per call,
 * either all rows or those for one prestadora.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_V186
    {
        public List<MJV_Vw_Padron_Medidores_Anexo> lista()
        {
            SJV_Vw_Padron_Medidores_Anexo services = new SJV_Vw_Padron_Medidores_Anexo();
            return services.lista();
        }
        /// <summary>
        /// idPrestadora is passed unchanged. No check for zero or negative values is made here.
        /// </summary>
        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdPrestadora(int idPrestadora)
        {
            SJV_Vw_Padron_Medidores_Anexo services = new SJV_Vw_Padron_Medidores_Anexo();
            return services.listaPorIdPrestadora(idPrestadora);
        }
    }
}
