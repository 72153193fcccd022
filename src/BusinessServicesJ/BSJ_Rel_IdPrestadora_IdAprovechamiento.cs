/*
 * Adds a prestadora–aprovechamiento relation record by forwarding the model to a new
 * SJ_Rel_IdPrestadora_IdAprovechamiento.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public void agregar(MJ_Rel_IdPrestadora_IdAprovechamiento mj_idPrest_IdAprov)
        {
            SJ_Rel_IdPrestadora_IdAprovechamiento fs = new SJ_Rel_IdPrestadora_IdAprovechamiento();
            fs.agregar(mj_idPrest_IdAprov);
        }
    }
}
