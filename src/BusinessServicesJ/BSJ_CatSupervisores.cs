/*
 * Routes add, update, delete, list and lookup calls for MJ_Cat_Supervisores records to
 * SJ_Cat_Supervisores, creating a new service object per method, so calls share no state and may
 * come in any order. No validation or exception handling happens here, so inputs reach the service
 * as given and its errors reach the caller.
 */
using System.Collections.Generic;

using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatSupervisores
    {
        public void actualizar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            m.actualizar(mj_cat_supervisores);
        }

        public void agregar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            m.agregar(mj_cat_supervisores);
        }

        public void eliminarPorId(int Id)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            m.eliminarPorId(Id);
        }

        public List<MJ_Cat_Supervisores> lista()
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            return m.lista();
        }

        public List<MJ_Cat_Supervisores> listaPorId(int Id)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            return m.listaPorId(Id);
        }

        /// <summary>
        /// The name string is forwarded without trimming or a null check, so how names match, and
        /// what comes back when none does, is decided entirely by SJ_Cat_Supervisores.
        /// </summary>
        public MJ_Cat_Supervisores obtenerPorNombreSupervisor(string nombreSupervisor) 
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            return m.obtenerPorNombreSupervisor(nombreSupervisor);
        }

        /// <summary>
        /// Chosen over listaPorId(int) by having two int arguments; the filaInicio and filaFin pair
        /// reaches the service unchecked, so a reversed or negative range is not caught here.
        /// </summary>
        public List<MJ_Cat_Supervisores> listaPorId(int filaInicio, int filaFin)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            return m.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_Supervisores obtenerPorId(int Id)
        {
            SJ_Cat_Supervisores m = new SJ_Cat_Supervisores();
            return m.obtenerPorId(Id);
        }


    }
}
