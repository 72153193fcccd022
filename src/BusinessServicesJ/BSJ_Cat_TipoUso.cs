/*
 * Sends each use-type catalog operation to a new SJ_Cat_TipoUso instance and returns its result.
 * Nothing is shared between calls and no input is checked at this layer. Errors from the service
 * propagate.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_TipoUso
    {
        public void actualizar(MJ_Cat_TipoUso mj_cat_tipouso)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            c.actualizar(mj_cat_tipouso);

        }

        /// <summary>
        /// Distinct service call from actualizar, taking the same model.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoUso mj_cat_tipouso)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            c.actualizarFechaFin(mj_cat_tipouso);

        }

        public void agregar(MJ_Cat_TipoUso mj_cat_tipouso)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            c.agregar(mj_cat_tipouso);

        }

        public void eliminarPorId(int Id)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            c.eliminarPorId(Id);

        }

        public List<MJ_Cat_TipoUso> lista()
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.lista();

        }

        /// <summary>
        /// List comes straight from the service's listaFechaFinNoNula without extra filtering.
        /// </summary>
        public List<MJ_Cat_TipoUso> listaFechaFinNoNula()
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.listaFechaFinNoNula();

        }

        public List<MJ_Cat_TipoUso> listaPorId(int Id)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.listaPorId(Id);

        }

        /// <summary>
        /// Two-int overload, forwarded as filaInicio then filaFin.
        /// </summary>
        public List<MJ_Cat_TipoUso> listaPorId(int filaInicio, int filaFin)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.listaPorId(filaInicio, filaFin);

        }

        public MJ_Cat_TipoUso obtenerPorId(int Id)
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.obtenerPorId(Id);
        }

        /// <summary>
        /// Text lookup by Uso, passed to the service as is.
        /// </summary>
        public MJ_Cat_TipoUso obtenerPorUso(string Uso) 
        {

            SJ_Cat_TipoUso c = new SJ_Cat_TipoUso();
            return c.obtenerPorUso(Uso);
        
        }

    }
}
