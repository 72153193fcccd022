/*
 * Reads installation view rows through SJ_VW_MASTER_INSTALACIONES. Each method constructs its own
 * service and returns its result as is, so the class keeps no state.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_VW_MASTER_INSTALACIONES
    {
        public List<MJ_VW_MASTER_INSTALACIONES> lista()
        {
            SJ_VW_MASTER_INSTALACIONES fs = new SJ_VW_MASTER_INSTALACIONES();
            return fs.lista();
        }
        /// <summary>
        /// This goes to a separate service method rather than filtering the result of lista here.
        /// </summary>
        public List<MJ_VW_MASTER_INSTALACIONES> listaUVASNoAsignadas()
        {
            SJ_VW_MASTER_INSTALACIONES fs = new SJ_VW_MASTER_INSTALACIONES();
            return fs.listaUVASNoAsignadas();
        }

        /// <summary>
        /// id is forwarded unchanged and the single model from the service is returned directly.
        /// </summary>
        public MJ_VW_MASTER_INSTALACIONES ObtenerporId(int id)
        {
            SJ_VW_MASTER_INSTALACIONES fs = new SJ_VW_MASTER_INSTALACIONES();
            return fs.ObtenerporId(id);
        }

        /// <summary>
        /// idPs is passed through with no range or zero check.
        /// </summary>
        public List<MJ_VW_MASTER_INSTALACIONES> listaporIdPs(int idPs)
        {
            SJ_VW_MASTER_INSTALACIONES fs = new SJ_VW_MASTER_INSTALACIONES();
            return fs.listaporIdPs(idPs);
        }
    }
}
