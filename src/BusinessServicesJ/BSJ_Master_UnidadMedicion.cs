/*
 * Forwards each Master_UnidadMedicion operation to a new SJ_Master_UnidadMedicion made in that
 * method, with arguments unchanged. No fields are kept, so there is no shared state between calls
 * and no order requirement. Some methods return MJ_Master_UnidadMedicion, and others return the
 * MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA type, which the update methods here do not accept.
 * Service exceptions are not caught.
 */
using System.Collections.Generic;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Master_UnidadMedicion
    {
        public void actualizar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.actualizar(mj_master_unidadmedicion);
        }

        public void actualizarSustitucion(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.actualizarSustitucion(mj_master_unidadmedicion);
        }
        /// <summary>
        /// actualizarIdPrestadora and actualizarIdLogs take the full model and differ only in the
        /// service method they call. The caller must fill whatever properties that service method
        /// reads.
        /// </summary>
        public void actualizarIdPrestadora(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.actualizarIdPrestadora(mj_master_unidadmedicion);
        }
        public void actualizarIdLogs(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.actualizarIdLogs(mj_master_unidadmedicion);
        }


        public void agregar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.agregar(mj_master_unidadmedicion);
        }


        public void eliminarPorIdUM(int IdUM)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            sj_master_unidadmedicion.eliminarPorIdUM(IdUM);
        }


        public List<MJ_Master_UnidadMedicion> lista()
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.lista();
        }


        /// <summary>
        /// listaPorIdUM is overloaded. One int filters by IdUM; two ints are passed as filaInicio
        /// and filaFin. C# picks the overload from the argument count.
        /// </summary>
        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int IdUM)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaPorIdUM(IdUM);
        }

        /// <summary>
        /// Returns MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA rather than MJ_Master_UnidadMedicion.
        /// Items from this list cannot be passed straight to actualizar or agregar.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(idPrestadora);
        }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int filaInicio, int filaFin)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaPorIdUM(filaInicio, filaFin);
        }

        /// <summary>
        /// This and the following idPrestadora methods each call a different service method with
        /// the same int. The business layer applies no filter of its own, so any difference between
        /// their results comes from the service.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaTodasMasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaTodasMasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// Same return type as the idPrestadora variants, but with no argument. The service alone
        /// decides the rows returned.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicion()
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.listaVW_MasterUnidaddeMedicion();
        }

        /// <summary>
        /// ObtenerMaximoUnidaddeMedicion and ObtenerMaximoID_UM both return int and call separate
        /// service methods. Neither value is adjusted here.
        /// </summary>
        public int ObtenerMaximoUnidaddeMedicion()
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.ObtenerMaximoUnidaddeMedicion();
        }

        public int  ObtenerMaximoID_UM()
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.ObtenerMaximoID_UM();
        }
        /// <summary>
        /// Returns one MJ_Master_UnidadMedicion by IdUM as the service gives it, with no null check
        /// in this class.
        /// </summary>
        public MJ_Master_UnidadMedicion obtenerPorIdUM(int IdUM)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.obtenerPorIdUM(IdUM);
        }
        /// <summary>
        /// Looks up by IdMedidor rather than IdUM, through its own service method. Passing an IdUM
        /// here would compile, since both are ints.
        /// </summary>
        public MJ_Master_UnidadMedicion obtenerPorIdMedidor(int IdMedidor)
        {
            SJ_Master_UnidadMedicion sj_master_unidadmedicion = new SJ_Master_UnidadMedicion();
            return sj_master_unidadmedicion.obtenerPorIdMedidor(IdMedidor);
        }
    }
}
