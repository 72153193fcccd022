/*
 * Manages Master_Mantenimiento events for measuring units (Idum) through Dapper, opening and
 * disposing one connection per call. Most queries match a day by wrapping both sides in date(), so
 * time of day is ignored. The exception is mantenimientosPorIdUmEntreFechas, which compares full
 * timestamps. Queries by prestadora join Master_UnidadMedicion on Idum to find the unit's
 * IdPrestadora. Lists order by Fechamantenimiento and then IdMantenimiento, so same-day events
 * come out in key order.
 */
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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rewrites every non-key column, Fechamantenimiento included, for one
                // IdMantenimiento.
                con.Execute("UPDATE Master_Mantenimiento SET Idum = @Idum, Tipo_evento = @Tipo_evento, Fechamantenimiento = @Fechamantenimiento, Fechacambio = @Fechacambio, Lectura_inicial = @Lectura_inicial, Lectura_final = @Lectura_final, Usuariocambio = @Usuariocambio, Id_estatus = @Id_estatus WHERE IdMantenimiento = @IdMantenimiento", mj_master_mantenimiento);
            }
        }

        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Matches on unit and day rather than key, so every event of that unit on that day
                // gets the same values. Fechamantenimiento itself is not changed.
                con.Execute("UPDATE Master_Mantenimiento SET Tipo_evento = @Tipo_evento, Fechacambio = @Fechacambio, Lectura_inicial = @Lectura_inicial, Lectura_final = @Lectura_final, Usuariocambio = @Usuariocambio, Id_estatus = @Id_estatus WHERE Idum = @Idum AND date(Fechamantenimiento) = date(@Fechamantenimiento)", mj_master_mantenimiento);
            }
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
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Deletes all maintenance rows of the unit at once.
                con.Execute("DELETE FROM Master_Mantenimiento WHERE Idum = @IdUM", new { IdUM });
            }
        }

        public void eliminarPorIdUMFecha(int idum, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Deletes every event of the unit whose date part equals that of fecha, whatever
                // the time.
                con.Execute("DELETE FROM Master_Mantenimiento WHERE Idum = @idum AND date(Fechamantenimiento) = date(@fecha)", new { idum, fecha });
            }
        }

        public List<MJ_Master_Mantenimiento> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento ORDER BY IdMantenimiento").ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimiento(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Passing the same value as both event types filters on that one type only.
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Tipo_evento IN (@tipoEvento1, @tipoEvento2) AND date(Fechamantenimiento) = date(@fechaMantenimiento) ORDER BY Fechamantenimiento, IdMantenimiento", new { tipoEvento1, tipoEvento2, fechaMantenimiento }).ToList();
            }
        }

        public List<MJ_Master_MantenimientoDatosGrales> listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The LEFT JOIN keeps events that have no row in VW_DATOSGENERALES_ACTIVOS. Their
                // view columns come back null. The explicit column list is mapped by name into
                // MJ_Master_MantenimientoDatosGrales.
                return con.Query<MJ_Master_MantenimientoDatosGrales>("SELECT t.IdMantenimiento, t.Idum, t.Tipo_evento, t.Fechamantenimiento, t.Lectura_inicial, t.Lectura_final, t.Usuariocambio, d.Id_aprovechamiento, d.Titulo, d.Idprestadora, d.NombrePrestadora, d.Serie_medidor FROM Master_Mantenimiento t LEFT JOIN VW_DATOSGENERALES_ACTIVOS d ON d.Idum = t.Idum WHERE t.Tipo_evento IN (@tipoEvento1, @tipoEvento2) AND date(t.Fechamantenimiento) = date(@fechaMantenimiento) ORDER BY t.Fechamantenimiento, t.IdMantenimiento", new { tipoEvento1, tipoEvento2, fechaMantenimiento }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The inner join drops events whose Idum has no Master_UnidadMedicion row. Only
                // t.* is selected, so the result fits MJ_Master_Mantenimiento.
                return con.Query<MJ_Master_Mantenimiento>("SELECT t.* FROM Master_Mantenimiento t JOIN Master_UnidadMedicion u ON u.Idum = t.Idum WHERE t.Tipo_evento IN (@tipoEvento1, @tipoEvento2) AND date(t.Fechamantenimiento) = date(@fechaMantenimiento) AND u.IdPrestadora = @idPrestadora ORDER BY t.Fechamantenimiento, t.IdMantenimiento", new { tipoEvento1, tipoEvento2, fechaMantenimiento, idPrestadora }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Filters by the prestadora recorded on the unit, not on the event. The results
                // keep the same ordering.
                return con.Query<MJ_Master_Mantenimiento>("SELECT t.* FROM Master_Mantenimiento t JOIN Master_UnidadMedicion u ON u.Idum = t.Idum WHERE u.IdPrestadora = @idPrestadora ORDER BY t.Fechamantenimiento, t.IdMantenimiento", new { idPrestadora }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @IdUM ORDER BY Fechamantenimiento, IdMantenimiento", new { IdUM }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Pages all events by 1-based inclusive positions ordered by IdMantenimiento and
                // does not filter by unit. For example, 11 and 20 give offset 10 and limit 10.
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento ORDER BY IdMantenimiento LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEvento(int tipoEvento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Tipo_evento = @tipoEvento ORDER BY Fechamantenimiento, IdMantenimiento", new { tipoEvento }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEventoIdPrestadorayFechaMantenimiento(int tipoEvento, int IdPrestadora, DateTime fechaMantenimiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Uses the same unit join as the other prestadora queries but with a single event
                // type.
                return con.Query<MJ_Master_Mantenimiento>("SELECT t.* FROM Master_Mantenimiento t JOIN Master_UnidadMedicion u ON u.Idum = t.Idum WHERE t.Tipo_evento = @tipoEvento AND u.IdPrestadora = @IdPrestadora AND date(t.Fechamantenimiento) = date(@fechaMantenimiento) ORDER BY t.Fechamantenimiento, t.IdMantenimiento", new { tipoEvento, IdPrestadora, fechaMantenimiento }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> listaPorTipoEventoyFechaMantenimiento(int tipoEvento, DateTime fechaMantenimiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Tipo_evento = @tipoEvento AND date(Fechamantenimiento) = date(@fechaMantenimiento) ORDER BY Fechamantenimiento, IdMantenimiento", new { tipoEvento, fechaMantenimiento }).ToList();
            }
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
                // datetime() keeps the time, unlike the day-based queries. A fechaFinal at
                // midnight therefore excludes events later that same day, and both bounds are
                // inclusive.
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @idum AND datetime(Fechamantenimiento) BETWEEN datetime(@fechaInicial) AND datetime(@fechaFinal) ORDER BY Fechamantenimiento, IdMantenimiento", new { idum, fechaInicial, fechaFinal }).ToList();
            }
        }

        public List<MJ_Master_Mantenimiento> manteniminetosDelMesPorIdUM(int idum, int anio, int mes)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // strftime returns the year and month as text such as '03'. CAST turns them into
                // integers, so mes = 3 matches and a two-digit string is not needed.
                return con.Query<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @idum AND CAST(strftime('%Y', Fechamantenimiento) AS INTEGER) = @anio AND CAST(strftime('%m', Fechamantenimiento) AS INTEGER) = @mes ORDER BY Fechamantenimiento, IdMantenimiento", new { idum, anio, mes }).ToList();
            }
        }

        public MJ_Master_Mantenimiento obtenerPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Descending order makes this the most recent event of the unit, with ties on the
                // timestamp going to the highest IdMantenimiento. It returns null if the unit has
                // no events.
                return con.QueryFirstOrDefault<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @IdUM ORDER BY Fechamantenimiento DESC, IdMantenimiento DESC", new { IdUM });
            }
        }

        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Among several events of the unit on the same day, the one with the lowest
                // IdMantenimiento is returned. It returns null when there are none.
                return con.QueryFirstOrDefault<MJ_Master_Mantenimiento>("SELECT * FROM Master_Mantenimiento WHERE Idum = @idUm AND date(Fechamantenimiento) = date(@fecha) ORDER BY IdMantenimiento", new { idUm, fecha });
            }
        }
    }
}
