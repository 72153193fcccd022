/*
 * Forwards add, update, delete and read calls for MJ_Cat_NivelRiesgo records to
 * SJ_Cat_NivelRiesgo, building a new service object inside every method, so no state carries over
 * between calls and no call order is required. Arguments go through as given, results come back
 * exactly as the service returns them, and nothing is caught here.
 */
using System.Collections.Generic;

using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatNivelRiesgo
    {
        public void actualizar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            m.actualizar(mj_cat_nivelriesgo);
        }

        public void agregar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            m.agregar(mj_cat_nivelriesgo);
        }

        public void eliminarPorId(int Id)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            m.eliminarPorId(Id);
        }

        public List<MJ_Cat_NivelRiesgo> lista()
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            return m.lista();
        }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int Id)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            return m.listaPorId(Id);
        }

        /// <summary>
        /// This overload differs from listaPorId(int) only in taking two ints; the filaInicio and
        /// filaFin bounds are passed on without any check of their order or sign.
        /// </summary>
        public List<MJ_Cat_NivelRiesgo> listaPorId(int filaInicio, int filaFin)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            return m.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_NivelRiesgo obtenerPorId(int Id)
        {
            SJ_Cat_NivelRiesgo m = new SJ_Cat_NivelRiesgo();
            return m.obtenerPorId(Id);
        }


    }
}
