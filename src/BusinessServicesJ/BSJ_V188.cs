/*
 * Lists MJV_V188 rows through SJV_VW_V188, either unfiltered or filtered by prestadora, OC or DL
 * id. Each method creates its own service and returns the list untouched.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_V188
    {
        public List<MJV_V188> lista()
        {
            SJV_VW_V188 sjw = new SJV_VW_V188();
            return sjw.lista();
        }
        public List<MJV_V188> listaporIdPrestadora(int idPrestadora)
        {
            SJV_VW_V188 sjw = new SJV_VW_V188();
            return sjw.listaporIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// IdOC and IdDL below are forwarded as given, with no range check.
        /// </summary>
        public List<MJV_V188> listaporIdOC(int IdOC)
        {
            SJV_VW_V188 sjw = new SJV_VW_V188();
            return sjw.listaporIdOC(IdOC);
        }
        public List<MJV_V188> listaporIdDL(int IdDL)
        {
            SJV_VW_V188 sjw = new SJV_VW_V188();
            return sjw.listaporIdDL(IdDL);
        }
    }
}
