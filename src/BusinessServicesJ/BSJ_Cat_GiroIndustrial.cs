/*
 * Routes every industrial-sector catalog operation to a new SJ_Cat_GiroIndustrial instance,
 * passing arguments through and returning its results untouched. Because each method makes its own
 * service object, calls are independent and hold no shared state. Null models or strings are
 * handed to the service as they are, and any exception it raises propagates.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_GiroIndustrial
    {
        public void actualizar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            c.actualizar(mj_cat_giroindustrial);

        }

        /// <summary>
        /// Calls a separate service method from actualizar. The same model goes in, so choosing
        /// this or actualizar decides which service operation runs.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            c.actualizarFechaFin(mj_cat_giroindustrial);

        }

        public void agregar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            c.agregar(mj_cat_giroindustrial);

        }

        public void eliminarPorId(int Id)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            c.eliminarPorId(Id);

        }

        public List<MJ_Cat_GiroIndustrial> lista()
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.lista();

        }

        /// <summary>
        /// No filtering happens here; the returned list is exactly what the service's
        /// listaFechaFinNoNula produces.
        /// </summary>
        public List<MJ_Cat_GiroIndustrial> listaFechaFinNoNula()
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.listaFechaFinNoNula();

        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int Id)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.listaPorId(Id);

        }

        /// <summary>
        /// Resolved by two int arguments, forwarded as filaInicio then filaFin.
        /// </summary>
        public List<MJ_Cat_GiroIndustrial> listaPorId(int filaInicio, int filaFin)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.listaPorId(filaInicio, filaFin);

        }

        public MJ_Cat_GiroIndustrial obtenerPorId(int Id)
        {

            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.obtenerPorId(Id);
        }

        /// <summary>
        /// Lookup by the giro text rather than by numeric id; the string goes to the service
        /// unchanged.
        /// </summary>
        public MJ_Cat_GiroIndustrial obtenerPorGiro(string giro)
        {
            SJ_Cat_GiroIndustrial c = new SJ_Cat_GiroIndustrial();
            return c.obtenerPorGiro(giro);
        }

    }
}
