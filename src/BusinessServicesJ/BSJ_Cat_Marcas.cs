/*
 * Passes brand catalog calls through to a newly created SJ_Cat_Marcas and returns its results
 * unchanged, holding no state of its own.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_Marcas
    {
        public void actualizar(MJ_Cat_Marcas mj_cat_marcas)
        {

            SJ_Cat_Marcas c = new SJ_Cat_Marcas();
            c.actualizar(mj_cat_marcas);

        }

        public void agregar(MJ_Cat_Marcas mj_cat_marcas)
        {

            SJ_Cat_Marcas c = new SJ_Cat_Marcas();
            c.agregar(mj_cat_marcas);

        }

        public List<MJ_Cat_Marcas> lista()
        {

            SJ_Cat_Marcas c = new SJ_Cat_Marcas();
            return c.lista();

        }

        /// <summary>
        /// Single-brand lookup by int key.
        /// </summary>
        public MJ_Cat_Marcas obtenerMarcaporIdMarca(int idMarca)
        {

            SJ_Cat_Marcas c = new SJ_Cat_Marcas();
            return c.obtenerMarcaporIdMarca(idMarca);

        }
    }
}
