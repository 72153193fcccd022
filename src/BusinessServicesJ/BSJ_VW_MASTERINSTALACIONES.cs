/*
 * Returns the MJ_VW_MASTER_INSTALACIONES list from SJ_VW_MASTER_INSTALACIONES.lista, the same
 * service call that BSJ_VW_MASTER_INSTALACIONES.lista makes.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_VW_MASTERINSTALACIONES
    {
        public List<MJ_VW_MASTER_INSTALACIONES> lista()
        {
            SJ_VW_MASTER_INSTALACIONES sk = new SJ_VW_MASTER_INSTALACIONES();
            return sk.lista();
        }
    }
}
