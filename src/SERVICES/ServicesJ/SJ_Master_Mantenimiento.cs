using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Mantenimiento
    {
        public void actualizar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            throw new NotImplementedException();
        }

        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdUMFecha(int idum, DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimiento(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_MantenimientoDatosGrales> listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento, int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEvento(int tipoEvento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEventoIdPrestadorayFechaMantenimiento(int tipoEvento, int IdPrestadora, DateTime fechaMantenimiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEventoyFechaMantenimiento(int tipoEvento, DateTime fechaMantenimiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> mantenimientosPorDia(DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> mantenimientosPorIdUmEntreFechas(int idum, DateTime fechaInicial, DateTime fechaFinal)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Mantenimiento> manteniminetosDelMesPorIdUM(int idum, int anio, int mes)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Mantenimiento obtenerPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
