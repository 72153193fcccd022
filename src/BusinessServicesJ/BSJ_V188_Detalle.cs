/*
 * Mirrors BSJ_V188 for MJV_V188_Detalle rows, forwarding to SJV_VW_V188_Detalle. Each method
 * builds a fresh service object and returns its list as is, so no state is shared.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_V188_Detalle
    {
        public List<MJV_V188_Detalle> lista()
        {
            SJV_VW_V188_Detalle sjw = new SJV_VW_V188_Detalle();
            return sjw.lista();
        }
        public List<MJV_V188_Detalle> listaporIdPrestadora(int idPrestadora)
        {
            SJV_VW_V188_Detalle sjw = new SJV_VW_V188_Detalle();
            return sjw.listaporIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// IdOC and IdDL below are passed through untouched, with no validation in this layer.
        /// </summary>
        public List<MJV_V188_Detalle> listaporIdOC(int IdOC)
        {
            SJV_VW_V188_Detalle sjw = new SJV_VW_V188_Detalle();
            return sjw.listaporIdOC(IdOC);
        }
        public List<MJV_V188_Detalle> listaporIdDL(int IdDL)
        {
            SJV_VW_V188_Detalle sjw = new SJV_VW_V188_Detalle();
            return sjw.listaporIdDL(IdDL);
        }
    }
}
