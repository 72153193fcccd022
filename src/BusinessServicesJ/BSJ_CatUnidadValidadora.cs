/*
 * Offers add, update, delete, list, lookup by id and lookup by name for
 * MJ_Cat_Unidad_Validadora_Administrativa records. Every method builds its own
 * SJ_Cat_Unidad_Validadora_Administrativa, so no state is shared and calls can come in any order.
 * Unlike the other catalog classes in this namespace it has no two-int listaPorId overload. No
 * exception is caught here, so service failures surface directly to the caller.
 */
using System.Collections.Generic;

using MODELS.ModelosJ;
using SERVICES.ServicesJ;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// This is a pass-through over SJ_Cat_Unidad_Validadora_Administrativa.
    /// </summary>
    public class BSJ_CatUnidadValidadora
    {
        public void actualizar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            m.actualizar(mj_cat_unidad_validadora_administrativa);
        }

        public void agregar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            m.agregar(mj_cat_unidad_validadora_administrativa);
        }

        public void eliminarPorId(int Id)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            m.eliminarPorId(Id);
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> lista()
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            return m.lista();
        }

        /// <summary>
        /// Uses the same int key as obtenerPorId, but returns the service's List rather than a
        /// single object, leaving callers to handle an empty or multi-item result.
        /// </summary>
        public List<MJ_Cat_Unidad_Validadora_Administrativa> listaPorId(int Id)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            return m.listaPorId(Id);
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorId(int Id)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            return m.obtenerPorId(Id);
        }

        /// <summary>
        /// The name is forwarded with no trimming, case change or null check, so matching depends
        /// only on the service.
        /// </summary>
        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorNombreUnidadValidadora(string nombreUnidadValidadora)
        {
            SJ_Cat_Unidad_Validadora_Administrativa m = new SJ_Cat_Unidad_Validadora_Administrativa();
            return m.obtenerPorNombreUnidadValidadora(nombreUnidadValidadora);
        }
    }
}
