/*
 * Wraps the SJ_Cat_DirLocal service for the DirLocal catalog: each method creates a new service
 * instance, forwards its argument unchanged and returns the service's result. Nothing is shared
 * between calls, and no validation or error handling happens at this layer.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_DirLocal
    {
        public void actualizar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            c.actualizar(mj_cat_dirlocal);

        }

        public void agregar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            c.agregar(mj_cat_dirlocal);
        }

        public void eliminarPorIdDl(int IdDl)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            c.eliminarPorIdDl(IdDl);

        }

        public List<MJ_Cat_DirLocal> lista()
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            return c.lista();

        }

        /// <summary>
        /// The key here is a string and is forwarded as a string, while the delete and get methods
        /// take an int IdDl.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            return c.listaPorIdDl(IdDl);

        }

        /// <summary>
        /// Two-int overload; filaInicio and filaFin are passed on in this order.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            return c.listaPorIdDl(filaInicio, filaFin);

        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {

            SJ_Cat_DirLocal c = new SJ_Cat_DirLocal();
            return c.obtenerPorIdDl(IdDl);

        }
    }
}
