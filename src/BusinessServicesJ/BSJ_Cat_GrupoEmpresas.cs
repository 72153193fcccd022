/*
 * Forwards company-group catalog operations to SJ_Cat_GrupoEmpresas, building a new service
 * instance in each method and returning its result as is. No state is kept in this class and no
 * input is checked here. Exceptions from the service are not caught and reach the caller.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_GrupoEmpresas
    {
        public void actualizar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            c.actualizar(mj_cat_grupoempresa);

        }

        /// <summary>
        /// Delegates to a service call distinct from actualizar, with the same model type as input.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            c.actualizarFechaFin(mj_cat_grupoempresa);

        }

        public void agregar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            c.agregar(mj_cat_grupoempresa);

        }

        public void eliminarPorId(int Id)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            c.eliminarPorId(Id);

        }

        public List<MJ_Cat_GrupoEmpresa> lista()
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.lista();

        }

        /// <summary>
        /// Returns the service's listaFechaFinNoNula result without further filtering.
        /// </summary>
        public List<MJ_Cat_GrupoEmpresa> listaFechaFinNoNula()
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.listaFechaFinNoNula();

        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int Id)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.listaPorId(Id);

        }

        /// <summary>
        /// Two-int overload; arguments keep their order filaInicio, filaFin.
        /// </summary>
        public List<MJ_Cat_GrupoEmpresa> listaPorId(int filaInicio, int filaFin)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.listaPorId(filaInicio, filaFin);

        }

        public MJ_Cat_GrupoEmpresa obtenerPorId(int Id)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.obtenerPorId(Id);
        }
        /// <summary>
        /// Looks up by the grupo string through the service's obtenerPorEmpresas and returns a
        /// single model.
        /// </summary>
        public MJ_Cat_GrupoEmpresa obtenerPorEmpresas(string grupo)
        {

            SJ_Cat_GrupoEmpresas c = new SJ_Cat_GrupoEmpresas();
            return c.obtenerPorEmpresas(grupo);
        }

    }
}
