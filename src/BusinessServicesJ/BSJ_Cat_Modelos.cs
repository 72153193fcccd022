/*
 * Passes model catalog calls through to a new SJ_Cat_Modelos instance per method and returns what
 * it gives, with no checks or shared state here.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_Modelos
    {
        public void actualizar(MJ_Cat_Modelos mj_cat_modelos)
        {

            SJ_Cat_Modelos c = new SJ_Cat_Modelos();
            c.actualizar(mj_cat_modelos);

        }

        public void agregar(MJ_Cat_Modelos mj_cat_modelos)
        {

            SJ_Cat_Modelos c = new SJ_Cat_Modelos();
            c.agregar(mj_cat_modelos);

        }

        public List<MJ_Cat_Modelos> lista()
        {

            SJ_Cat_Modelos c = new SJ_Cat_Modelos();
            return c.lista();

        }

        /// <summary>
        /// The models of one brand.
        /// </summary>
        public List<MJ_Cat_Modelos> listaXidMarca(int idMarca)
        {
            // The brand id goes straight to the service; an unknown id is handled, if at all,
            // there.
            SJ_Cat_Modelos c = new SJ_Cat_Modelos();
            return c.listaXidMarca(idMarca);
        }

        /// <summary>
        /// Single-model lookup by int key.
        /// </summary>
        public MJ_Cat_Modelos obtenerModeloporIdModelo(int idModelo)
        {

            SJ_Cat_Modelos c = new SJ_Cat_Modelos();
            return c.obtenerModeloporIdModelo(idModelo);

        }
    }
}
