/*
 * Routes add, update, delete, list and lookup calls for MJ_Cat_UnidadDeMedicion records, keyed by
 * ID_UM, to SJ_Cat_UnidadDeMedicion, creating a new service object in each method so calls share
 * no state. BSJ_Catalogos calls several of the same service methods through its own wrappers, so
 * behaviour changes must go into the service, not either wrapper. Nothing is validated or caught
 * here.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatUnidaddeMedicion
    {
        public void actualizar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.actualizar(mj_cat_unidaddemedicion);
        }

        public void agregar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.agregar(mj_cat_unidaddemedicion);
        }

        /// <summary>
        /// A separate write from actualizar that reaches actualizarSustituciones on the service;
        /// one does not trigger the other here.
        /// </summary>
        public void actualizarSustituciones(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.actualizarSustituciones(mj_cat_unidaddemedicion);
        }

        /// <summary>
        /// Calls the same service method as BSJ_Catalogos.eliminarPorID_UM, so both paths delete
        /// the same way.
        /// </summary>
        public void eliminarPorID_UM(int ID_UM)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.eliminarPorID_UM(ID_UM);
        }

        public List<MJ_Cat_UnidadDeMedicion> lista()
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.lista();
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int ID_UM)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.listaPorID_UM(ID_UM);
        }

        /// <summary>
        /// Overload chosen by its two int arguments; the row bounds pass through unchecked.
        /// </summary>
        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int filaInicio, int filaFin)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.listaPorID_UM(filaInicio, filaFin);
        }

        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int ID_UM)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.obtenerPorID_UM(ID_UM);
        }

        /// <summary>
        /// Returns the int produced by the service unchanged; BSJ_Catalogos exposes an identically
        /// routed method, so both yield the same value.
        /// </summary>
        public int ObtenerMaximoCatUnidaddeMedicion()
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.ObtenerMaximoCatUnidaddeMedicion();
        }
    }
}
