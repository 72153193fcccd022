/*
 * Forwards each Master_Instalaciones operation to a new SJ_Master_Instalaciones created inside
 * that method, with arguments unchanged. The class has no fields, so there is no shared state or
 * required call order. Nothing is validated or caught here, so service exceptions reach the
 * caller.
 */
using System.Collections.Generic;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Master_Instalaciones
    {
        public void actualizar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            sj_master_instalaciones.actualizar(mj_master_instalaciones);
        }

        /// <summary>
        /// Takes the whole model but calls the service's actualizaridUVA. Which properties of the
        /// model the service uses is decided there, not here.
        /// </summary>
        public void actualizaridUVA(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            sj_master_instalaciones.actualizaridUVA(mj_master_instalaciones);
        }

        public void agregar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            sj_master_instalaciones.agregar(mj_master_instalaciones);
        }


        public void eliminarPorId(int Id)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            sj_master_instalaciones.eliminarPorId(Id);
        }


        public List<MJ_MASTER_INSTALACIONES> lista()
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.lista();
        }

        /// <summary>
        /// This and the next two methods call three distinct service methods. One takes no filter,
        /// one takes idSupervisor and one takes idUVA. Passing a supervisor id to the idUVA method
        /// would still compile, since both are ints.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaNoValidadaPorUVA()
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaNoValidadaPorUVA();
        }
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadasPorSupervisor(int idSupervisor)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaInstalacionesNoValidadasPorSupervisor(idSupervisor);
        }
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadaPorIdUVA(int idUVA)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaInstalacionesNoValidadaPorIdUVA(idUVA);
        }
        /// <summary>
        /// Filters by idPrestadora through the service. The lowercase "por" in the name matches the
        /// service method name it calls.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaporIdPrestadora(int idPrestadora)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaporIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// estatus is an int forwarded unchanged; its meaning and allowed values come from the
        /// service and the data.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaNosValidadasSinSupervisor(int estatus)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaNosValidadasSinSupervisor(estatus);
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadas(int estatus)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaNosValidadasSinSupervisor(estatus);
        }

        /// <summary>
        /// listaPorId has two overloads. One int is an Id filter, and two ints are filaInicio and
        /// filaFin. C# chooses the overload by argument count.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaPorId(int Id)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaPorId(Id);
        }


        public List<MJ_MASTER_INSTALACIONES> listaPorId(int filaInicio, int filaFin)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.listaPorId(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns one MJ_MASTER_INSTALACIONES from the service as is, with no null check here.
        /// </summary>
        public MJ_MASTER_INSTALACIONES obtenerPorId(int Id)
        {
            SJ_Master_Instalaciones sj_master_instalaciones = new SJ_Master_Instalaciones();
            return sj_master_instalaciones.obtenerPorId(Id);
        }
    }
}
