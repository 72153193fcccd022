/*
 * Forwards add, update, delete, list and lookup calls for MJ_CatalogoDiametros records to
 * SJ_CatalogoDiametros, making a new service object in each method, so no state carries over and
 * no call order is required. Besides the integer-id lookups it offers a lookup by diameter text.
 * Inputs are not validated and service exceptions are not caught here.
 */
using System.Collections.Generic;

using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatalogoDiametros
    {
        public void actualizar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            m.actualizar(mj_catalogodiametros);
        }

        public void agregar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            m.agregar(mj_catalogodiametros);
        }

        public void eliminarPorId(int Id)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            m.eliminarPorId(Id);
        }

        public List<MJ_CatalogoDiametros> lista()
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            return m.lista();
        }

        public List<MJ_CatalogoDiametros> listaPorId(int Id)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            return m.listaPorId(Id);
        }

        /// <summary>
        /// Differs from listaPorId(int) only in taking two ints; filaInicio and filaFin are passed
        /// through as given.
        /// </summary>
        public List<MJ_CatalogoDiametros> listaPorId(int filaInicio, int filaFin)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            return m.listaPorId(filaInicio, filaFin);
        }

        public MJ_CatalogoDiametros obtenerPorId(int Id)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            return m.obtenerPorId(Id);
        }

        /// <summary>
        /// The diameter is a string, so the lookup uses the exact text the caller passes; no
        /// numeric parsing or normalising happens on this side.
        /// </summary>
        public MJ_CatalogoDiametros obtenerPorDiametro(string diametro)
        {
            SJ_CatalogoDiametros m = new SJ_CatalogoDiametros();
            return m.obtenerPorDiametro(diametro);

        }


    }
}
