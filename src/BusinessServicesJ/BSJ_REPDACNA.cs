/*
 * Returns the MJ_REPDA_CNA list from a new SJ_REPDACNA unchanged.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_REPDACNA
    {
        public List<MJ_REPDA_CNA> ListaRepdaCNA()
        {
            SJ_REPDACNA fs = new SJ_REPDACNA();
            return fs.ListaRepdaCNA();
        }
    }
}
