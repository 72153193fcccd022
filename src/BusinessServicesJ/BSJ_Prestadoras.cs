/*
 * Passes catalog operations for MJ_Cat_PrestadorasServicio records on to
 * SJ_Cat_PrestadorasServicio. Each method creates a fresh service object, forwards its arguments
 * unchanged and returns that call's result, so the class holds no state and any call order works.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Prestadoras
    {
        public void actualizar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            fs.actualizar(mj_cat_prestadorasservicio);
        }

        public void agregar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            fs.agregar(mj_cat_prestadorasservicio);
        }

        /// <summary>
        /// The delete is forwarded directly. No existence check and no related-record check happens
        /// in this layer.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            fs.eliminarPorId(Id);
        }

        public List<MJ_Cat_PrestadorasServicio> lista()
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            return fs.lista();
        }

        /// <summary>
        /// This overload takes a single Id and returns a list rather than one model. obtenerPorId
        /// below returns a single record for the same kind of key.
        /// </summary>
        public List<MJ_Cat_PrestadorasServicio> listaPorId(int Id)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            return fs.listaPorId(Id);
        }

        /// <summary>
        /// This overload takes a row window instead of an id. filaInicio and filaFin go to the
        /// service as given, with no check here that filaInicio does not exceed filaFin.
        /// </summary>
        public List<MJ_Cat_PrestadorasServicio> listaPorId
                        (int filaInicio, int filaFin)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            return fs.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int Id)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            return fs.obtenerPorId(Id);
        }

        /// <summary>
        /// The name string is passed untouched, with no trimming or case change.
        /// </summary>
        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora)
        {
            SJ_Cat_PrestadorasServicio fs = new SJ_Cat_PrestadorasServicio();
            return fs.obtenerPorNombrePrestadora(nombrePrestadora);
        }
    }
}
