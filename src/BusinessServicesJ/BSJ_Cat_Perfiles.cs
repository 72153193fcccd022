/*
 * Forwards profile catalog operations to a newly created SJ_Cat_Perfiles in each method, passing
 * arguments and results through unchanged. No state lives in this class, and nothing here
 * validates input or catches errors.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_Perfiles
    {
        public void actualizar(MJ_Cat_Perfiles mj_cat_perfiles)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            c.actualizar(mj_cat_perfiles);

        }

        public void agregar(MJ_Cat_Perfiles mj_cat_perfiles)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            c.agregar(mj_cat_perfiles);

        }

        public void eliminarPoridPerfil(int idPerfil)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            c.eliminarPoridPerfil(idPerfil);

        }

        public List<MJ_Cat_Perfiles> lista()
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            return c.lista();

        }

        /// <summary>
        /// One-int overload; the two-int version below is picked by argument count.
        /// </summary>
        public List<MJ_Cat_Perfiles> listaPoridPerfil(int idPerfil)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            return c.listaPoridPerfil(idPerfil);

        }

        /// <summary>
        /// filaInicio and filaFin are handed to the service in this order.
        /// </summary>
        public List<MJ_Cat_Perfiles> listaPoridPerfil(int filaInicio, int filaFin)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            return c.listaPoridPerfil(filaInicio, filaFin);

        }

        public MJ_Cat_Perfiles obtenerPoridPerfil(int idPerfil)
        {

            SJ_Cat_Perfiles c = new SJ_Cat_Perfiles();
            return c.obtenerPoridPerfil(idPerfil);
        }
    }
}
