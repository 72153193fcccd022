/*
 * Forwards add, update, delete and read calls for MJ_Cat_TipoMedidor records to
 * SJ_Cat_TipoMedidor, with a new service object built in each method and no state kept between
 * calls. Beyond the usual operations it exposes a separate actualizarFechaFin write and a
 * listaFechaFinNoNula read, both routed to the service methods of the same name.
 */
using System.Collections.Generic;

using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatTipoMedidor
    {

        public void actualizar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            m.actualizar(mj_cat_tipomedidor);
        }

        /// <summary>
        /// A separate entry point from actualizar that calls a different service method; this class
        /// does not combine the two, so a caller wanting both must make both calls.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            m.actualizarFechaFin(mj_cat_tipomedidor);
        }

        public void agregar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            m.agregar(mj_cat_tipomedidor);
        }

        public void eliminarPorId(int Id)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            m.eliminarPorId(Id);
        }

        public List<MJ_Cat_TipoMedidor> lista()
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            return m.lista();
        }

        /// <summary>
        /// Returns the service's list directly; no further filtering or sorting is applied on this
        /// side.
        /// </summary>
        public List<MJ_Cat_TipoMedidor> listaFechaFinNoNula()
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            return m.listaFechaFinNoNula();
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int Id)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            return m.listaPorId(Id);
        }

        /// <summary>
        /// Overload picked by its two int arguments; the filaInicio and filaFin bounds are passed
        /// through unchanged, with no check that the start comes before the end.
        /// </summary>
        public List<MJ_Cat_TipoMedidor> listaPorId(int filaInicio, int filaFin)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            return m.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_TipoMedidor obtenerPorId(int Id)
        {
            SJ_Cat_TipoMedidor m = new SJ_Cat_TipoMedidor();
            return m.obtenerPorId(Id);
        }


    }
}
