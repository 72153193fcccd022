/*
 * Exposes the validator catalog by forwarding every call to a fresh SJ_Cat_Validadores instance
 * and returning whatever it gives back. Each method builds its own service object, so this class
 * keeps no state between calls and needs no particular call order. Arguments pass through
 * unchecked, and with no try/catch here any exception from the service reaches the caller.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatValidadores
    {
        public void actualizar(MJ_Cat_Validadores mj_cat_validadores)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            c.actualizar(mj_cat_validadores);

        }

        public void agregar(MJ_Cat_Validadores mj_cat_validadores)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            c.agregar(mj_cat_validadores);

        }

        public void eliminarPorId(int Id)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            c.eliminarPorId(Id);

        }

        public List<MJ_Cat_Validadores> lista()
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            return c.lista();

        }

        public List<MJ_Cat_Validadores> listaPorId(int Id)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            return c.listaPorId(Id);

        }

        /// <summary>
        /// Overload picked when two ints are passed; filaInicio and filaFin reach the service in
        /// the same order.
        /// </summary>
        public List<MJ_Cat_Validadores> listaPorId(int filaInicio, int filaFin)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            return c.listaPorId(filaInicio, filaFin);

        }

        public MJ_Cat_Validadores obtenerPorId(int Id)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            return c.obtenerPorId(Id);

        }

        /// <summary>
        /// Returns the whole MJ_Cat_Validadores object the service finds for the name, not a bare
        /// id.
        /// </summary>
        public MJ_Cat_Validadores obtenerIdPorNombre(string nombre)
        {

            SJ_Cat_Validadores c = new SJ_Cat_Validadores();
            return c.obtenerIdPorNombre(nombre);

        }
    }
}
