/*
 * Routes usage-type catalog operations to SJ_Cat_TipoAprovechamiento, creating a new service
 * object in each method and returning its results unchanged. Calls are independent with no shared
 * state. Models, ids and strings reach the service without checks, and any exception it throws
 * propagates.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_TipoAprovechamiento
    {
        public void actualizar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            c.actualizar(mj_cat_tipoaprovechamiento);

        }

        /// <summary>
        /// Separate service operation from actualizar with the same model input; the caller's
        /// choice of method decides which runs.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            c.actualizarFechaFin(mj_cat_tipoaprovechamiento);

        }

        public void agregar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            c.agregar(mj_cat_tipoaprovechamiento);

        }

        public void eliminarPorId(int Id)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            c.eliminarPorId(Id);

        }

        public List<MJ_Cat_TipoAprovechamiento> lista()
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.lista();

        }

        /// <summary>
        /// Returns the service's listaFechaFinNoNula output as is; no filtering is done here.
        /// </summary>
        public List<MJ_Cat_TipoAprovechamiento> listaFechaFinNoNula()
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.listaFechaFinNoNula();

        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int Id)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.listaPorId(Id);

        }

        /// <summary>
        /// Two-int overload; filaInicio and filaFin keep their order when forwarded.
        /// </summary>
        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int filaInicio, int filaFin)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.listaPorId(filaInicio, filaFin);

        }

        public MJ_Cat_TipoAprovechamiento obtenerPorId(int Id)
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.obtenerPorId(Id);
        }

        /// <summary>
        /// Lookup by the tipo text instead of the numeric id, forwarded unchanged.
        /// </summary>
        public MJ_Cat_TipoAprovechamiento obtenerPorTipoAprovechamiento(string tipo) 
        {

            SJ_Cat_TipoAprovechamiento c = new SJ_Cat_TipoAprovechamiento();
            return c.obtenerPorTipoAprovechamiento(tipo);
        
        }
    }
}
