/*
 * Passes historic general records through to SJ_General_Historicos, with a new service instance on
 * each call: agregar stores one record and lista returns the stored records as given.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_GeneralesHistoricos
    {

        public void agregar(MJ_General_Historicos mj_general_historicos)
        {
            SJ_General_Historicos service = new SJ_General_Historicos();
            service.agregar(mj_general_historicos);
        }

        public List<MJ_General_Historicos> lista()
        {
            SJ_General_Historicos Services = new SJ_General_Historicos();
            return Services.lista();
        }
        
    }
}
