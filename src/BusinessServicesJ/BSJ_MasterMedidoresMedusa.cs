using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
   /// <summary>
   /// Business layer for MJ_Master_MedidoresMedusa. It mirrors BSJ_MasterMedidores method by method
   /// but goes to SJ_Master_MedidoresMedusa, so the two classes read and write through different
   /// data services.
   /// </summary>
   public class BSJ_MasterMedidoresMedusa
    {
        /// <summary>
        /// Metodo que me actualiza una fila de la tabla Master_MedidoresMedusa
        /// </summary>
        /// <param name="mj_master_medidoresMedusa">Parametro que contiene la información nueva para actualizar</param>
        public void actualizar(MJ_Master_MedidoresMedusa mj_master_medidoresMedusa)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            sj_master_medidoresMedusa.actualizar(mj_master_medidoresMedusa);
        }

        /// <summary>
        /// Metodo que me actualiza el estatus de un registro identificado por un id ingresado por parametro
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el id del registro</param>
        /// <param name="estatus">Parametro que contiene el estatus del registro</param>
        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // ID_Medidor and estatus are both ints. Swapping the arguments still compiles but
            // updates the wrong row or sets the wrong status.
            sj_master_medidoresMedusa.actualizarEstatus(ID_Medidor, estatus);
        }
        /// <summary>
        /// Metodo que me actualiza las sustituciones
        /// </summary>
        /// <param name="mj_master_medidoresMedusa">Parametro que contiene la información del registro a actualizar</param>
        public void actualizarSustituciones(MJ_Master_MedidoresMedusa mj_master_medidoresMedusa)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            sj_master_medidoresMedusa.actualizarSustituciones(mj_master_medidoresMedusa);
        }

        /// <summary>
        /// Metodo que me agrega una fila a la tabla Master_MedidoresMedusa
        /// </summary>
        /// <param name="mj_master_medidoresMedusa">Parametro que contiene la información a agregar</param>
        public void agregar(MJ_Master_MedidoresMedusa mj_master_medidoresMedusa)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            sj_master_medidoresMedusa.agregar(mj_master_medidoresMedusa);
        }

        /// <summary>
        /// Metodo que me obtiene el máximo consecutivo(ID) de la tabla indicada
        /// </summary>
        /// <param name="campo">Parametro que contiene el campo del que se hara el conteo</param>
        /// <param name="tabla">Parametro que contiene la tabla de la que se realizara el conteo</param>
        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // campo and tabla are forwarded as given, so any field and table the data service
            // accepts can be queried. The result does not reserve the id for a later agregar.
            return sj_master_medidoresMedusa.obtieneMaximo_IDMedidor(campo, tabla);
        }

        /// <summary>
        /// Metodo que me verifica si un registro ya existe
        /// </summary>
        /// <param name="medidoresMedusa">Parametro que contiene la información del registro a buscar</param>
        /// <returns>Retorna el registro encontrado</returns>
        public MJ_Master_MedidoresMedusa VerificarMedidorExistente(MJ_Master_MedidoresMedusa medidoresMedusa)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // Returns the record found, not a bool. Callers test the returned object to decide
            // whether the meter already exists, and how absence is represented is set by the data
            // service.
            return sj_master_medidoresMedusa.VerificarMedidorExistente(medidoresMedusa);
        }    
        
        

        /// <summary>
        /// Metodo que me elimina una fila de la tabla Master_MedidoresMedusa
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el id del registro a eliminar</param>
        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // Deletes by id with no existence or dependency check in this layer.
            sj_master_medidoresMedusa.eliminarPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Metodo que me obtiene la lista de registros de la tabla Master_MedidoresMedusa
        /// </summary>
        /// <returns>Retorna una lista de datos</returns>
        public List<MJ_Master_MedidoresMedusa> lista()
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.lista();
        }

        /// <summary>
        /// Returns the rows the data method treats as active. That rule is not visible here.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaActivos()
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaActivos();
        }

        /// <summary>
        /// Returns MJV_VW_Master_Medidores view rows, not MJ_Master_MedidoresMedusa, filtered by
        /// status.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_Medidores(int ID_estatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaVW_Master_Medidores(ID_estatus);
        }
        /// <summary>
        /// Provider comes first and status second, matching listaPorIdPrestadoraYEstatus.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_MedidoresXIdPrestadora(int idPrestadora , int ID_estatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaVW_Master_MedidoresXIdPrestadora(idPrestadora, ID_estatus);
        }

        /// <summary>
        /// Metodo que me obtiene una fila de la tabla Master_MedidoresMedusa indicada por el id del registro en especifico
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el id del registro a obtener</param>
        /// <returns>Retorna un la lista del registro indicado por el id del registro</returns>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Metodo que me obtiene las filas de la tabla Master_MedidoresMedusa dentro de un intervalo
        /// </summary>
        /// <param name="filaInicio">Parametro que contiene la fila inicial del intervalo</param>
        /// <param name="filaFin">Parametro que contiene la fila final del intervalo</param>
        /// <returns>Retorna la lista de registros del intervalo indicado</returns>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            // Two ints are a row range, not an id. The one-argument overload with the same name
            // looks up a single ID_Medidor.
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorID_Medidor(filaInicio, filaFin);
        }

        /// <summary>
        /// Metodo que me obtiene un registro de la tabla Master_MedidoresMedusa indicada por el id del registro en especifico
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el id del registro a obtener</param>
        /// <returns>Retorna un objeto del registro indicado por el id del registro</returns>
        public MJ_Master_MedidoresMedusa obtenerPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // Returns one object. What is returned for an unknown id depends on the data service.
            return sj_master_medidoresMedusa.obtenerPorID_Medidor(ID_Medidor);
            
        }


        /// <summary>
        /// Metodo que me obtiene un registro de la tabla Master_MedidoresMedusa indicada por el la serie del medidor indicado
        /// </summary>
        /// <param name="serie_medidor">Parametro que contiene la serie del medidor a buscar</param>
        /// <returns>Retorna un objeto del registro indicado</returns>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_Medidor(string serie_medidor)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.obtenerPorSerie_Medidor(serie_medidor);
        }


        public MJ_Master_MedidoresMedusa obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // A separate data lookup from obtenerPorSerie_Medidor. The status condition applied is
            // inside the data method.
            return sj_master_medidoresMedusa.obtenerPorSerie_MedidorEstatus3(serie_medidor);
        }

        /// <summary>
        /// Metodo que me obtiene los registros de la tabla Master_MedidoresMedusa indicados por el id de estatus
        /// </summary>
        /// <param name="ID_Estatus">Parametro que contiene el id de estatus a selecciona</param>
        /// <returns>Retorna una lista de datos de la tabla Master_MedidoresMedusa</returns>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Estatus(int ID_Estatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorID_Estatus(ID_Estatus);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorID_EstatusConUnidadMedicion(ID_Estatus);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorIdPrestadoraYEstatus(idPrestadora, idestatus);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatusSinUnidadMediciones(int idPrestadora, int idestatus)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            // Named ...SinUnidadMediciones, plural, unlike ...SinUnidadMedicion in
            // BSJ_MasterMedidores. Callers must use the exact name for each class.
            return sj_master_medidoresMedusa.listaPorIdPrestadoraYEstatusSinUnidadMediciones(idPrestadora, idestatus);
        }


        /// <summary>
        /// Returns MJV_VW_DATOSGENERALES_ACTIVOS through the Medusa data service rather than
        /// SJ_Master_Medidores, so the same call on the two classes may read different sources.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorIdOc(idOc);
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            SJ_Master_MedidoresMedusa sj_master_medidoresMedusa = new SJ_Master_MedidoresMedusa();
            return sj_master_medidoresMedusa.listaPorIddl(idDl);
        }


    }
}
