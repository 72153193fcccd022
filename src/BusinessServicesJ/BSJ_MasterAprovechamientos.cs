/*
 * Create, update, delete and query front for records of type MJ_Master_Aprovechamientos, with each
 * method delegating to SJ_Master_Aprovechamientos. Every call builds a fresh service object,
 * passes its arguments through unchanged and returns the service's result or nothing. No
 * validation, null check or exception handling happens here. The class holds no fields, so one
 * instance behaves like a new one and calls need no set order. ObtenerMaximoIdAprovechamiento is
 * the only member that returns a scalar.
 */
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
   public class BSJ_MasterAprovechamientos
    {

        /// <summary>
        /// actualizar and the more specific updates below (coordinates, substitution, IdPrestadora,
        /// giro/grupo/tipo) all take the same full model. Which of its fields each one writes is
        /// decided by the matching service method.
        /// </summary>
        public void actualizar(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizar(mj_master_aprovechamientos);
        }

        public void actualizarCoordenadas(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizarCoordenadas(mj_master_aprovechamientos);
        }


        public void agregar(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.agregar(mj_master_aprovechamientos);
        }
        /// <summary>
        /// agregarMedusa is a separate insert path from agregar with the same parameter type, so
        /// choosing between them is up to the caller. Nothing here branches.
        /// </summary>
        public void agregarMedusa(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.agregarMedusa(mj_master_aprovechamientos);
        }



        public void actualizarSustitucion(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizarSustitucion(mj_master_aprovechamientos);
        }

        public void actualizarIdPrestadora(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizarIdPrestadora(mj_master_aprovechamientos);
        }

        public void actualizarAprovechamientosGiroGrupoTipo(MODELS.ModelosJ.MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizarAprovechamientosGiroGrupoTipo(mj_master_aprovechamientos);
        }


        /// <summary>
        /// The old id goes first and the new id second. Both are int, so swapping them still
        /// compiles and the service gets the pair reversed, e.g. (10, 25) versus (25, 10).
        /// </summary>
        public void actualizarAprovechamientoCambioMedidor(int IdumAnterior,int IdUMNuevo)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.actualizarAprovechamientoCambioMedidor(IdumAnterior, IdUMNuevo);
        }


        /// <summary>
        /// Deletes by IdAprovechamiento with no existence check before the call.
        /// </summary>
        public void eliminarPorIdAprovechamiento(int IdAprovechamiento)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            sj_master_aprovechamientos.eliminarPorIdAprovechamiento(IdAprovechamiento);
        }

        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> lista()
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.lista();
        }

        /// <summary>
        /// Takes no argument; the selection is fixed inside the service method.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> listaIdPrestadoraNulo()
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.listaIdPrestadoraNulo();

        }

        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> listaporIdPrestadora(int IdPrestadora)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.listaporIdPrestadora(IdPrestadora);
        }

        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int IdAprovechamiento)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.listaPorIdAprovechamiento(IdAprovechamiento);
        }

        /// <summary>
        /// The overload is chosen by argument count. listaPorIdAprovechamiento(8) forwards 8 as
        /// IdAprovechamiento, while listaPorIdAprovechamiento(1, 50) sends 1 and 50 on as
        /// filaInicio and filaFin. Dropping an argument silently switches to the other query.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int filaInicio, int filaFin)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.listaPorIdAprovechamiento(filaInicio, filaFin);
        }

        public MODELS.ModelosJ.MJ_Master_Aprovechamientos obtenerPorIdAprovechamiento(int IdAprovechamiento)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.obtenerPorIdAprovechamiento(IdAprovechamiento);
        }
        
        /// <summary>
        /// String-keyed twin of obtenerPorIdAprovechamiento. The two names differ by one
        /// underscore, and the parameter type decides which lookup runs, so 17 and "17" reach
        /// different service members.
        /// </summary>
        public MODELS.ModelosJ.MJ_Master_Aprovechamientos obtenerPorId_Aprovechamiento(string Id_Aprovechamiento)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.obtenerPorId_Aprovechamiento(Id_Aprovechamiento);
        }


        /// <summary>
        /// Returns a single record rather than a list. What comes back when no row matches is up to
        /// the service.
        /// </summary>
        public MODELS.ModelosJ.MJ_Master_Aprovechamientos obtenerPorIdUM(int IdUM)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.obtenerPorIdUM(IdUM);
        }

        public MODELS.ModelosJ.MJ_Master_Aprovechamientos obtenerPorIdTitulo(int idTitulo)
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.obtenerPorIdTitulo(idTitulo);
        }




        public List<MODELS.ModelosJ.MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos()
        {
            SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
            return sj_master_aprovechamientos.listaDeAprovechamientosActivos();
        }

        /// <summary>
        /// The inner braces only scope the local service variable. The method returns the service's
        /// int directly.
        /// </summary>
        public int ObtenerMaximoIdAprovechamiento()
        {
            {
                SJ_Master_Aprovechamientos sj_master_aprovechamientos = new SJ_Master_Aprovechamientos();
                return sj_master_aprovechamientos.ObtenerMaximoIdAprovechamiento();
            }



        }


    }
}
