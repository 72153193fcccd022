using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// Clase que expone los metodos de la clase SJ_Master_Medidores
    /// </summary>
   public class BSJ_MasterMedidores
    {
        /// <summary>
        /// Metodo seleccionado para actualizar(update),
        /// este metodo me actualiza una fila de la tabla Master_Medidores
        /// </summary>
        /// <param name="mj_master_medidores">Parametro que contiene la fila a actualizar</param>
        public void actualizar(MJ_Master_Medidores mj_master_medidores)
        {
            // A new data service per call, so no connection or cached state is carried between
            // calls on this class.
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            sj_master_medidores.actualizar(mj_master_medidores);
        }

        /// <summary>
        /// The status is a raw int passed through unchecked. Allowed values are whatever the data
        /// service and table accept.
        /// </summary>
        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            sj_master_medidores.actualizarEstatus(ID_Medidor, estatus);
        }

        /// <summary>
        /// A separate data method from actualizar. Which columns change is decided there.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_Medidores mj_master_medidores)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            sj_master_medidores.actualizarSustituciones(mj_master_medidores);
        }


        /// <summary>
        /// Metodo seleccionado para insertar(insert),
        /// este metodo me agrega  un registro a la tabla Master_medidores
        /// </summary>
        /// <param name="mj_master_medidores">Parametro que contiene la información del nuevo registro a agregar</param>
        public void agregar(MJ_Master_Medidores mj_master_medidores)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            sj_master_medidores.agregar(mj_master_medidores);
        }


        /// <summary>
        /// campo and tabla are strings forwarded unchanged to the data service, so the field and
        /// table queried depend entirely on the caller. The returned maximum does not reserve an
        /// id.
        /// </summary>
        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.obtieneMaximo_IDMedidor(campo, tabla);
        }



        /// <summary>
        /// Metodo seleccionado para eliminar(delete),
        /// este metodo me elimina un registro de la tabla Master_Medidores
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el ID_Medidor de la fila a eliminar</param>
        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            sj_master_medidores.eliminarPorID_Medidor(ID_Medidor);
        }


        /// <summary>
        /// Metodo que me regresa la lista(select) de todos los registros de la tabla Master_Medidores
        /// </summary>
        /// <returns>Retorna una lista de datos de la tabla Master_Medidores</returns>
        public List<MJ_Master_Medidores> lista()
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.lista();
        }

        /// <summary>
        /// Metodo que me regresa una fila seleccionada por parametro, seleccionado por  la primary key de la tabla Master_Medidores
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el ID_Medidor</param>
        /// <returns>Retorna una lista de datos de la tabla Master_Medidores(busqueda por primari key)</returns>
        public List<MJ_Master_Medidores> listaPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorID_Medidor(ID_Medidor);
        }


        /// <summary>
        /// Metodo que me regresa las filas de la tabla Master_Medidores
        /// incorporado con una visibilidad por intervalos
        /// </summary>
        /// <param name="filaInicio">Parametro que contiene la fila inicial del intervalo</param>
        /// <param name="filaFin">Parametro que contiene la fila final del intervalo</param>
        /// <returns>Retorna una lista de datos de la tabla Master_Medidores</returns>
        public List<MJ_Master_Medidores> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorID_Medidor(filaInicio, filaFin);
        }


        /// <summary>
        /// Metodo que retorna un MJ_Master_Medidores por primary key de la tabla Master_Medidores
        /// </summary>
        /// <param name="ID_Medidor">Parametro que contiene el ID_Medidor</param>
        /// <returns>Retorna un objeto</returns>
        public MJ_Master_Medidores obtenerPorID_Medidor(int ID_Medidor)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.obtenerPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Looks up by series string. It returns a single object even if several rows share a
        /// series, and which one is decided by the data service.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_Medidor(string serie_medidor)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.obtenerPorSerie_Medidor(serie_medidor);
        }


        /// <summary>
        /// A separate lookup from obtenerPorSerie_Medidor. The status rule it applies lives in the
        /// data method.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.obtenerPorSerie_MedidorEstatus3(serie_medidor);
        }


        public List<MJ_Master_Medidores> listaPorID_Estatus(int ID_Estatus)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorID_Estatus(ID_Estatus);
        }

        /// <summary>
        /// Same status filter as listaPorID_Estatus, but forwards to a data method named for
        /// including measuring-unit data.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorID_EstatusConUnidadMedicion(ID_Estatus);
        }

        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorIdPrestadoraYEstatus(idPrestadora, idestatus);
        }

        /// <summary>
        /// Counterpart of listaPorIdPrestadoraYEstatus, named for excluding measuring-unit data.
        /// Both take the provider first and the status second.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatusSinUnidadMedicion(int idPrestadora, int idestatus)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorIdPrestadoraYEstatusSinUnidadMedicion(idPrestadora, idestatus);
        }

        /// <summary>
        /// Returns MJV_VW_DATOSGENERALES_ACTIVOS rows, not MJ_Master_Medidores, so the result shape
        /// differs from the other lists in this class.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorIdOc(idOc);
        }

        /// <summary>
        /// Same view type as listaPorIdOc, filtered by idDl instead.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            SJ_Master_Medidores sj_master_medidores = new SJ_Master_Medidores();
            return sj_master_medidores.listaPorIddl(idDl);
        }
    }
}
