/*
 * Pass-through front over SJ_Master_Mantenimiento for maintenance records of type
 * MJ_Master_Mantenimiento; one query returns MJ_Master_MantenimientoDatosGrales instead. Each
 * method creates its own service object, forwards the arguments in the order received and returns
 * the service's result unchanged. All filtering by IdUM, date, month, event type or prestadora
 * happens in the service. No fields are kept, calls share no state, and exceptions from the
 * service reach the caller uncaught.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
   public class BSJ_MasterMantenimientos
    {

        public void actualizar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            sj_master_mantenimiento.actualizar(mj_master_mantenimiento);
        }

        /// <summary>
        /// Takes the same model as actualizar but calls actualizarPorIdumFecha. Which fields of the
        /// model select the row is settled in the service.
        /// </summary>
        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            sj_master_mantenimiento.actualizarPorIdumFecha(mj_master_mantenimiento);

        }



        public void agregar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            sj_master_mantenimiento.agregar(mj_master_mantenimiento);
        }

        /// <summary>
        /// eliminarPorIdUM takes only IdUM, while eliminarPorIdUMFecha below also passes a
        /// DateTime. Both forward straight to the service with no check.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            sj_master_mantenimiento.eliminarPorIdUM(IdUM);
        }

        public void eliminarPorIdUMFecha(int idum, DateTime fecha)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            sj_master_mantenimiento.eliminarPorIdUMFecha(idum, fecha);
        }



        public List<MJ_Master_Mantenimiento> lista()
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
           return sj_master_mantenimiento.lista();
        }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int IdUM)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorIdUM(IdUM);
        }

        /// <summary>
        /// The overload is chosen by argument count. listaPorIdUM(4) forwards 4 as IdUM, while
        /// listaPorIdUM(0, 20) forwards 0 and 20 as filaInicio and filaFin, so adding or dropping
        /// an argument silently switches queries.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorIdUM(int filaInicio, int filaFin)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorIdUM(filaInicio, filaFin);
        }


        public MJ_Master_Mantenimiento obtenerPorIdUM(int IdUM)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.obtenerPorIdUM(IdUM);
        }

        /// <summary>
        /// Calls the service member with the same spelling, obtenrPorIdUmFecha, and returns one
        /// model rather than a list.
        /// </summary>
        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.obtenrPorIdUmFecha(idUm, fecha);
        }

        /// <summary>
        /// Forwards idum, anio and mes in that order to the service member spelled
        /// manteniminetosDelMesPorIdUM. All three are int, so swapping mes and anio still compiles.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> mantenimientosDelMesPorIdUM(int idum,int anio, int mes)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.manteniminetosDelMesPorIdUM(idum, anio, mes);
        }

        /// <summary>
        /// Both DateTime bounds go through in the given order, with no comparison between them
        /// here.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> mantenimientosPorIdUmEntreFechas(int idum, DateTime fechaInicial, DateTime fechaFinal)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(idum, fechaInicial, fechaFinal);
        }



        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> mantenimientosPorDia(DateTime fecha)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.mantenimientosPorDia(fecha);
        }


        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// tipoEvento is a plain int forwarded as is; this layer defines no event-type values.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorTipoEvento(int tipoEvento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorTipoEvento(tipoEvento);
        }

        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorTipoEventoyFechaMantenimiento(int tipoEvento, DateTime fechaMantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorTipoEventoyFechaMantenimiento(tipoEvento, fechaMantenimiento);
        }


        /// <summary>
        /// Int32 is the same type as int. Here IdPrestadora comes before the date, unlike the
        /// IdPrestadora variant further down, where it comes last.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorTipoEventoIdPrestadorayFechaMantenimiento(int tipoEvento, Int32 IdPrestadora, DateTime fechaMantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorTipoEventoIdPrestadorayFechaMantenimiento(tipoEvento, IdPrestadora, fechaMantenimiento);
        }



        /// <summary>
        /// The two event types go through as tipoEvento1 and tipoEvento2 in the caller's order,
        /// along with the date. How the service combines them is not set here.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimiento(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimiento(tipoEvento1, tipoEvento2, fechaMantenimiento);
        }

        /// <summary>
        /// Takes the same three arguments as the method above but returns
        /// MJ_Master_MantenimientoDatosGrales, a different model, from its own service member.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_MantenimientoDatosGrales> listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(tipoEvento1, tipoEvento2, fechaMantenimiento);
        }


        /// <summary>
        /// idPrestadora is the fourth argument, after fechaMantenimiento. All the ids are int, so
        /// passing them in the wrong order still compiles without error.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento, int idPrestadora)
        {
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            return sj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(tipoEvento1, tipoEvento2, fechaMantenimiento, idPrestadora);
        }


    }
}
