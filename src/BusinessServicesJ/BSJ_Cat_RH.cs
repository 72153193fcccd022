/*
 * Forwards RH catalog inserts and listing to a new SJ_Cat_Rh instance per call, with no state kept
 * here.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
   public class BSJ_Cat_Rh
    {

        #region Métodos

        public void agregar(MJ_Cat_Rh mj_cat_RH)
        {

            SJ_Cat_Rh c = new SJ_Cat_Rh();
            c.agregar(mj_cat_RH);
        }

        public List<MJ_Cat_Rh> listaCatRH()
        {

            SJ_Cat_Rh c = new SJ_Cat_Rh();
            return c.listaCatRH();

        }

        #endregion

    }
}
