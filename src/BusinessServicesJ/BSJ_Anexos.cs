using System.Collections.Generic;
using DAO;
using BUSSINESS_SERVICES;
using SERVICES;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// Thin facade over SJ_Master_Anexos. Every method creates a new service instance per call and
    /// keeps no state between calls.
    /// </summary>
    public class BSJ_Anexos
    {
        /// <summary>
        /// Actualiza un anexo.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizar(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Passes the whole model through. Which fields are written is decided by the service,
            // not here.
            sj_master_anexos.actualizar(mj_master_anexos);
        }

        /// <summary>
        /// Actualiza el estatus del anexo.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarEstatus(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Changes only the status of the annex identified inside the model.
            sj_master_anexos.actualizarEstatus(mj_master_anexos);
        }

        /// <summary>
        /// Agregar un anexo.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void agregar(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Inserts a new annex. No duplicate check is made at this layer.
            sj_master_anexos.agregar(mj_master_anexos);
        }

        /// <summary>
        /// Actualiza la validación del supervisor.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarValidacionAnexosSupervisor(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Records the supervisor's validation. The model must already identify an existing
            // annex.
            sj_master_anexos.actualizarValidacionAnexosSupervisor(mj_master_anexos);
        }

        /// <summary>
        /// Actualiza la asignación de los validadores por supervisor.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarAsignacionValidadorAnexos(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Stores which validator the supervisor assigned to the annex.
            sj_master_anexos.actualizarAsignacionValidadorAnexos(mj_master_anexos);
        }

        /// <summary>
        /// Actualiza una sustitución de un anexo.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarSustitucion(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Updates the annex that replaces another one.
            sj_master_anexos.actualizarSustitucion(mj_master_anexos);
        }

        /// <summary>
        /// Actualiza el Estaus de un anexo a 3.
        /// </summary>
        /// <param name="IdAnexo"></param>
        public void eliminarPorIdAnexo(int IdAnexo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, this does not delete a row. It sets the annex status to 3, so it
            // still appears in the historical lists, which cover statuses 3 and 4.
            sj_master_anexos.eliminarPorIdAnexo(IdAnexo);
        }

        /// <summary>
        /// Estatus de un anexo que es 1 en Listo para revisar al Estatus 2 Validado.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarValidacionUVA(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, moves an annex from status 1, ready for review, to status 2,
            // validated.
            sj_master_anexos.actualizarValidacionUVA(mj_master_anexos);
        }

        /// <summary>
        /// Estatus de un anexo que es 2 en Validado al Estatus 4 en Cargado en Sistema Calnoria, para actualizar el campo Id_Prestadora.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarIdPrestadora(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, moves an annex from status 2 to status 4 and sets Id_Prestadora.
            // Status 4 is the state that listaPorIdValidadorYaValidados reads.
            sj_master_anexos.actualizarIdPrestadora(mj_master_anexos);
        }

        /// <summary>
        /// Estatus de un anexo que es 1 en Listo para revisar al Estatus 4 en Cargado en Sistema Calnoria, para actualizar el campo Id_Prestadora.
        /// </summary>
        /// <param name="mj_master_anexos"></param>
        public void actualizarIdPrestadoraDetAnexo(MJ_Master_Anexos mj_master_anexos)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, the same move to status 4 starting from status 1, which skips the
            // validated step.
            sj_master_anexos.actualizarIdPrestadoraDetAnexo(mj_master_anexos);
        }     

        /// <summary>
        /// Obtiene la lista por id de validador con los estatus 1 y 2.
        /// </summary>
        /// <param name="idValidador"></param>
        /// <returns></returns>
        public List<MJ_VW_VALIDACION_ANEXOS> listaValidacionAnexosPorIdValidador(int idValidador)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns only annexes in status 1 or 2 for this validator.
            return sj_master_anexos.listaValidacionAnexosPorIdValidador(idValidador);
        }

        /// <summary>
        /// Obtiene la lista de todos los anexos en estatus 1.
        /// </summary>
        /// <returns></returns>
        public List<MJ_Master_Anexos> lista()
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns only annexes in status 1.
            return sj_master_anexos.lista();
        }
        
        /// <summary>
        /// Obtiene la lista en estatus 1 y 3 por id de título.
        /// </summary>
        /// <param name="IdTitulo"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdTituloAnexosenEstatusBaja(int IdTitulo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns statuses 1 and 3 for the given title.
            return sj_master_anexos.listaPorIdTituloAnexosenEstatusBaja(IdTitulo);
        }

        /// <summary>
        /// Obtiene la lista en estatus 2, Id_prestadora = 7 y con comprimido en 0.
        /// </summary>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorAnexosUVA()
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, filters on status 2, Id_prestadora 7 and comprimido 0. Those values
            // are applied by the service, not by this method.
            return sj_master_anexos.listaPorAnexosUVA();
        }

        /// <summary>
        /// Obtiene la lista por id de título en estatus 2 con el Id_prestadora es nulo.
        /// </summary>
        /// <param name="IdTitulo"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdTituloIdPrestadoraNula(int IdTitulo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns status-2 annexes with no Id_prestadora yet. These are the
            // candidates for actualizarIdPrestadora.
            return sj_master_anexos.listaPorIdTituloIdPrestadoraNula(IdTitulo);
        }

        /// <summary>
        /// Estatus de un anexo que es 4 en Cargado en Sistema Calnoria y Id_prestadora = 7, buscado por validador.
        /// </summary>
        /// <param name="idValidador"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdValidadorYaValidados(int idValidador)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns status-4 annexes with Id_prestadora 7 for the given
            // validator.
            return sj_master_anexos.listaPorIdValidadorYaValidados(idValidador);
        }

        /// <summary>
        /// Obtiene la lista por tipo de estatus.
        /// </summary>
        /// <param name="Estatus"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorEstatus(int Estatus)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // The status value goes to the service unchecked, so any int is accepted.
            return sj_master_anexos.listaPorEstatus(Estatus);
        }

        /// <summary>
        /// Obtiene la lista en estatus 3 y 4.
        /// </summary>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaHistoricosAnexos()
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns statuses 3 and 4, which covers both removed and loaded
            // annexes.
            return sj_master_anexos.listaHistoricosAnexos();
        }

        /// <summary>
        /// Obtiene la lista en estatus 3 y 4 por Prestadora.
        /// </summary>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaHistoricosAnexosPorPrestadora(int idPrestadora)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns the same historical statuses, 3 and 4, limited to one prestadora.
            return sj_master_anexos.listaHistoricosAnexosPorPrestadora(idPrestadora);
        }

        /// <summary>
        /// Obtiene la lista de anexos por Id_prestadora.
        /// </summary>
        /// <param name="idPrestadora"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaporIdPrestadora(int idPrestadora)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // No status filter is mentioned for this list.
            return sj_master_anexos.listaporIdPrestadora(idPrestadora);
        }

        /// <summary>
        /// Obtiene la lista en estatus 1 pet estatus 2 y  id_validador_asignacion igual al id de validador.
        /// </summary>
        /// <param name="idSupervisor"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdSupervisor(int idSupervisor)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Per the summary, returns status 1 or 2 rows whose assigned validator matches the
            // given id.
            return sj_master_anexos.listaPorIdSupervisor(idSupervisor);
        }

        /// <summary>
        /// Obtiene la lista por el id de validador.
        /// </summary>
        /// <param name="idValidador"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdValidador(int idValidador)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns the annexes assigned to the given validator.
            return sj_master_anexos.listaPorIdValidador(idValidador);
        }

        /// <summary>
        /// Obtiene la lista por id de Anexo.
        /// </summary>
        /// <param name="IdAnexo"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int IdAnexo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns a list even though it looks up a single id, so callers must handle an empty
            // result or several rows.
            return sj_master_anexos.listaPorIdAnexo(IdAnexo);
        }

        /// <summary>
        /// Obtiene la lista por id de título.
        /// </summary>
        /// <param name="IdTitulo"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns every annex linked to the given title.
            return sj_master_anexos.listaPorIdTitulo(IdTitulo);
        }

        /// <summary>
        /// Obtiene la lista por una fila de inicio y una fila de fin, para aplicar un paginado en el grid.
        /// </summary>
        /// <param name="filaInicio"></param>
        /// <param name="filaFin"></param>
        /// <returns></returns>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int filaInicio, int filaFin)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // This overload shares its name with the id lookup and differs only by taking two
            // ints. The row range is used for grid paging.
            return sj_master_anexos.listaPorIdAnexo(filaInicio, filaFin);
        }

        /// <summary>
        /// Obtiene un anexo por su id.
        /// </summary>
        /// <param name="IdAnexo"></param>
        /// <returns></returns>
        public MJ_Master_Anexos obtenerPorIdAnexo(int IdAnexo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns a single annex for the id.
            return sj_master_anexos.obtenerPorIdAnexo(IdAnexo);
        }

        /// <summary>
        /// Obtiene un anexo por su Det_Anexo.
        /// </summary>
        /// <param name="Det_Anexo"></param>
        /// <returns></returns>
        public MJ_Master_Anexos obtenerPorDetAnexo(string Det_Anexo)
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Looks the annex up by its Det_Anexo text rather than by id.
            return sj_master_anexos.obtenerPorDetAnexo(Det_Anexo);
        }

        /// <summary>
        /// Busca el máximo Id_Anexo registrado.
        /// </summary>
        /// <returns></returns>
        public int ObtenerMaximoIdAnexo()
        {
            SJ_Master_Anexos sj_master_anexos = new SJ_Master_Anexos();
            // Returns the highest Id_Anexo. Deriving a next id from it is open to races if two
            // callers do so at the same time.
            return sj_master_anexos.ObtenerMaximoIdAnexo();
        }
    }
}
