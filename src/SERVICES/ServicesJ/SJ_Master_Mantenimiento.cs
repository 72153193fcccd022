using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Mantenimiento (IdMantenimiento, Idum, Tipo_evento, Fechamantenimiento, Fechacambio, Lectura_inicial, Lectura_final, Usuariocambio, Id_estatus) VALUES (NULLIF(@IdMantenimiento, 0), @Idum, @Tipo_evento, @Fechamantenimiento, @Fechacambio, @Lectura_inicial, @Lectura_final, @Usuariocambio, @Id_estatus)", mj_master_mantenimiento);
            }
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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE date(Fechamantenimiento) = date(@fecha) ORDER BY Fechamantenimiento, IdMantenimiento", new { fecha }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> mantenimientosPorIdUmEntreFechas(int idum, DateTime fechaInicial, DateTime fechaFinal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @idum AND date(Fechamantenimiento) BETWEEN date(@fechaInicial) AND date(@fechaFinal) ORDER BY Fechamantenimiento, IdMantenimiento", new { idum, fechaInicial, fechaFinal }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> manteniminetosDelMesPorIdUM(int idum, int anio, int mes)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @idum AND CAST(strftime('%Y', Fechamantenimiento) AS INTEGER) = @anio AND CAST(strftime('%m', Fechamantenimiento) AS INTEGER) = @mes ORDER BY Fechamantenimiento, IdMantenimiento", new { idum, anio, mes }).ToList();
            }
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
