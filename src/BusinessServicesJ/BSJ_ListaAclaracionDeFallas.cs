/*
 * Read-only pass-through over SJV_V_SeguimeintoDeFallas that returns lists of
 * MJV_V_SeguimientoDeFallas selected by date, by id_OC or by idDL. Each method builds a new
 * service object, forwards its arguments unchanged and returns the service's list as is. The class
 * keeps no fields, so calls share no state and need no set order.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
   public class BSJ_ListaAclaracionDeFallas
    {

        /// <summary>
        /// Forwards to listaPorFechaOrdenadaPorSerieMedidor, not to a service member of its own
        /// name. Any exception from the service passes through uncaught.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaDeFallasConAclaracion(DateTime fecha)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPorFechaOrdenadaPorSerieMedidor(fecha);
        } 

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorPrestadora(DateTime fecha)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPorFechaOrdenadaPorPrestadora(fecha);
        }
        /// <summary>
        /// IDDL is nullable and reaches the service unchecked, so handling a null is left to the
        /// service. The IdOC variant below takes a plain int instead.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdDL(DateTime fecha, int? IDDL)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPorFechaOrdenadaPorIdDL(fecha, IDDL);
        }
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdOC(DateTime fecha, int IdOC)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPorFechaOrdenadaPorIdOC(fecha, IdOC);
        }


        public List<MJV_V_SeguimientoDeFallas> listaPorid_OC(int id_OC)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPorid_OC(id_OC);
        }

        public List<MJV_V_SeguimientoDeFallas> listaPoridDL(int idDL)
        {
            SJV_V_SeguimeintoDeFallas sjvVSeguimeintoDeFallas = new SJV_V_SeguimeintoDeFallas();
            return sjvVSeguimeintoDeFallas.listaPoridDL(idDL);
        }

    }
}
