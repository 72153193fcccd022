/*
 * Forwards each Master_Titulos operation of the business layer to SJ_Master_Titulos, passing the
 * arguments on unchanged. Every method creates its own new SJ_Master_Titulos instance, calls one
 * method on it and drops it. No instance is kept between calls. The class has no fields, so its
 * methods share no state and may be called in any order. Nothing here checks arguments or catches
 * exceptions, so any exception thrown by the service reaches the caller directly. Read methods
 * hand back the service's list or object as returned.
 */
using System.Collections.Generic;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// Holds no fields, so one shared instance behaves the same as a new one for each call.
    /// </summary>
    public class BSJ_MasterTitulos
    {
        /// <summary>
        /// The actualizar* methods all take the same MJ_Master_Titilos type and differ only in
        /// which SJ_Master_Titulos method they call. The caller picks the kind of update by picking
        /// the method. This class does not check which properties of the model are filled before
        /// passing it on.
        /// </summary>
        public void actualizar(MJ_Master_Titilos mj_master_titulos)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            sj_master_titulos.actualizar(mj_master_titulos);
        }
        public void actualizarEstatus(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarEstatus(mj_master_titilos);
        }

        public void actualizarSustitucion(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarSustitucion(mj_master_titilos);
        }
        public void actualizarValidacionSupervisor(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarValidacionSupervisor(mj_master_titilos);
        }

        public void actualizarValidacionUVA(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarValidacionUVA(mj_master_titilos);
        }

        public void actualizarRechazoUVA(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarRechazoUVA(mj_master_titilos);
        }
        public void actualizarIdPrestadora(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarIdPrestadora(mj_master_titilos);
        }
        /// <summary>
        /// idTitulo is an int?, so callers may pass null. The value is forwarded unchanged, and
        /// SJ_Master_Titulos decides what null means. This class does not choose between this
        /// method and the overload-like sibling below, which takes only idPrestadora.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(int idPrestadora, int? idTitulo)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            return sj_master_Titulos.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(idPrestadora, idTitulo);
        }
        /// <summary>
        /// Takes only idPrestadora and calls a separately named service method, not the
        /// two-argument one above with a null idTitulo.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            return sj_master_Titulos.listaTitulosparaAprovechamientosPorIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// Returns the single MJ_Master_Titilos from the service as is. No null check is made here,
        /// so a caller must handle whatever the service gives for a determinante with no match.
        /// </summary>
        public MJ_Master_Titilos obtenerPorDeterminante(string determinante)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            return sj_master_Titulos.obtenerPorDeterminante(determinante);
        }
        /// <summary>
        /// Takes no arguments, so the set returned depends only on the data the service reads.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosYaAsignados()
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            return sj_master_Titulos.listaTitulosYaAsignados();
         }
        /// <summary>
        /// Like the other update forwarders, this returns nothing. A caller cannot learn from this
        /// method whether any record changed.
        /// </summary>
        public void actualizarAsignacionValidadorTitulos(MJ_Master_Titilos mj_master_titilos)
        {
            SJ_Master_Titulos sj_master_Titulos = new SJ_Master_Titulos();
            sj_master_Titulos.actualizarAsignacionValidadorTitulos(mj_master_titilos);
        }

        /// <summary>
        /// Returns void. Any key assigned during the insert is not handed back here, so a caller
        /// needing it must read it by another call, such as ObtenerMaximoMasterTitulos or one of
        /// the obtenerPor methods.
        /// </summary>
        public void agregar(MJ_Master_Titilos mj_master_titulos)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            sj_master_titulos.agregar(mj_master_titulos);
        }


        /// <summary>
        /// Deletes by key through the service and returns nothing. A caller gets no count, so a key
        /// with no matching row is not reported by this method.
        /// </summary>
        public void eliminarPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            sj_master_titulos.eliminarPorIdTitulo(IdTitulo);
        }


        public List<MJ_Master_Titilos> lista()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.lista();
        }


        public List<MJ_Master_Titilos> listaIdPrestadoraNulo()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaIdPrestadoraNulo();
        }


        public List<MJ_Master_Titilos> listaRFC()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaRFC();
        }

        //datos de los validacion de titulos
        public List<MJ_VW_VALIDACION_TITULOS> listaValidacionTitulosPorIdValidador(int idValidador)
        {
            // These two validation methods return MJ_VW_VALIDACION_TITULOS rather than
            // MJ_Master_Titilos, so their results cannot be passed to the update methods of this
            // class without conversion.
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaValidacionTitulosPorIdValidador(idValidador);
        }
        /// <summary>
        /// Counterpart of the method above for the same idValidador. It calls a separate service
        /// method and does not filter the other list here.
        /// </summary>
        public List<MJ_VW_VALIDACION_TITULOS> listaNoValidacionTitulosPorIdValidador(int idValidador)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaNoValidacionTitulosPorIdValidador(idValidador);
        }

        public List<MJ_Master_Titilos> listaPorTitulosUVA()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorTitulosUVA();
        }
        /// <summary>
        /// The public name differs from the service method it calls,
        /// listaPorIdValidadorYaValidados. A search for the public name will not find the service
        /// side.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosPorIdValidadorYaValidados(int idValidador)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorIdValidadorYaValidados(idValidador);
        }


        public List<MJ_Master_Titilos> listaTitulosSinValidador()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();

            return sj_master_titulos.listaTitulosSinValidador();
        }
        /// <summary>
        /// Estatus is an int passed straight through. Which numbers are valid is set by the service
        /// and the data, not checked here.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorEstatus(int Estatus)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorEstatus(Estatus);
        }
        /// <summary>
        /// Both ints are passed in the order idTitulo, estatus. Swapping them at a call site would
        /// still compile, because the types match.
        /// </summary>
        public List<MJ_Master_Titilos> VerificarValidacionesAnexosPorTitulo(int idTitulo, int estatus)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.VerificarValidacionesAnexosPorTitulo(idTitulo, estatus);
        }

        public List<MJ_Master_Titilos> listaHistoricosTitulos()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaHistoricosTitulos();
        }
        
        public MJ_Master_Titilos obtenerPorTitulo(string Titulo)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.obtenerPorTitulo(Titulo);
        }

        public MJ_Master_Titilos obtenerPorTituloValidacion(string TituloValidacion)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.obtenerPorTituloValidacion(TituloValidacion);
        }
        /// <summary>
        /// listaPorIdTitulo has two overloads, chosen by C# at compile time from the argument
        /// count. One int filters by IdTitulo; two ints are passed as filaInicio and filaFin.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorIdTitulo(IdTitulo);
        }


        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();

            return sj_master_titulos.listaPorIdPrestadora(idPrestadora);
        }
        public List<MJ_Master_Titilos> listaPorIdValidador(int idValidador)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorIdValidador(idValidador);
        }

        public List<MJ_Master_Titilos> listaHistoricoTitulosPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();

            return sj_master_titulos.listaHistoricoTitulosPorIdPrestadora(idPrestadora);
        }


        /// <summary>
        /// The filaInicio and filaFin pair is forwarded unchanged. Whether the range is inclusive,
        /// or where it starts, is defined by SJ_Master_Titulos.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.listaPorIdTitulo(filaInicio, filaFin);
        }

        /// <summary>
        /// Single-record read by key, returned exactly as the service gives it.
        /// </summary>
        public MJ_Master_Titilos obtenerPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.obtenerPorIdTitulo(IdTitulo);
        }

        /// <summary>
        /// Returns a plain int from the service. This class does not adjust the value, for example
        /// by adding one.
        /// </summary>
        public int ObtenerMaximoMasterTitulos()
        {
            SJ_Master_Titulos sj_master_titulos = new SJ_Master_Titulos();
            return sj_master_titulos.ObtenerMaximoMasterTitulos();
        }
    }
}
