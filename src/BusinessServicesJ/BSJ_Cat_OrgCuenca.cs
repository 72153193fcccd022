/*
 * Forwards each OrgCuenca catalog operation to a fresh SJ_Cat_OrgCuenca and returns its result.
 * Each method stands alone: no shared state and no required call order. Inputs are not validated
 * and service exceptions propagate to the caller.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_OrgCuenca
    {
        public void actualizar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            c.actualizar(mj_cat_orgcuenca);

        }

        public void agregar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            c.agregar(mj_cat_orgcuenca);

        }

        public void eliminarPorIdOc(int IdOc)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            c.eliminarPorIdOc(IdOc);
        }

        public List<MJ_Cat_OrgCuenca> lista()
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            return c.lista();

        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int IdOc)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            return c.listaPorIdOc(IdOc);
        }

        /// <summary>
        /// Chosen over the one-int overload when two ints are passed; they are forwarded as
        /// filaInicio, filaFin.
        /// </summary>
        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int filaInicio, int filaFin)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            return c.listaPorIdOc(filaInicio, filaFin);

        }

        public MJ_Cat_OrgCuenca obtenerPorIdOc(int IdOc)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            return c.obtenerPorIdOc(IdOc);
        }

        /// <summary>
        /// Calls obtenerPorId_Oc on the service, a different method from obtenerPorIdOc above, so
        /// the two lookups are not interchangeable at this layer.
        /// </summary>
        public MJ_Cat_OrgCuenca obtenerPorId_Oc(int Id_Oc)
        {

            SJ_Cat_OrgCuenca c = new SJ_Cat_OrgCuenca();
            return c.obtenerPorId_Oc(Id_Oc);
        }
        
    }
}
