/*
 * Reads rows of the VW_LecturasPorAprovechamiento view. Each query filters by one key column and
 * by a day, a month or a day range, and Dapper maps the rows onto MJV_V_LecturasPorAprovechamiento
 * by column name. Every method opens its own connection from a new DataAccessManager, runs one
 * SQLite query with bound parameters and disposes the connection before returning, so calls share
 * no state and can come in any order. Date filters wrap both sides in SQLite's date() or
 * strftime(), so only the calendar part of a DateTime argument counts. List queries sort by
 * Fecha_hora then Idlog, and the single-row lookups return the earliest row of the day or null.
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
    public class SJV_VW_LecturasPorAprovechamiento
    {
        /// <summary>
        /// Matches on the text key Id_aprovechamiento, not the numeric IdAprovechamiento used
        /// further down. strftime gives zero-padded text such as '03' for March, and the CAST turns
        /// it into 3. So mes is expected as 1 to 12 and anio as the four-digit year, and
        /// out-of-range values just give an empty list.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaLecturasDelMesPorAprovechamiento(string id_aprovechamiento, int anio, int mes)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // ToList builds the whole list while the connection is still open, before the
                // using block disposes it.
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE Id_aprovechamiento = @id_aprovechamiento AND CAST(strftime('%Y', Fecha_hora) AS INTEGER) = @anio AND CAST(strftime('%m', Fecha_hora) AS INTEGER) = @mes ORDER BY Fecha_hora, Idlog", new { id_aprovechamiento, anio, mes }).ToList();
            }
        }

        /// <summary>
        /// Returns every reading of one calendar day across all keys. The time of day in fecha is
        /// ignored, so 08:00 and 23:59 of the same day give the same rows.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha(DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora, Idlog", new { fecha }).ToList();
            }
        }

        /// <summary>
        /// Like the other single-day filters here, this returns an empty list, never null, when
        /// nothing matches.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDAprovechamiento(DateTime fecha, int idAprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdAprovechamiento = @idAprovechamiento AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora, Idlog", new { fecha, idAprovechamiento }).ToList();
            }
        }

        /// <summary>
        /// BETWEEN includes both ends, so rows on fecha_fin's day are kept. If fecha_ini falls
        /// after fecha_fin, no rows match. The same holds for every BETWEEN range method in this
        /// class.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGiro(DateTime fecha_ini, DateTime fecha_fin, int idGiro)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdGiro = @idGiro AND date(Fecha_hora) BETWEEN date(@fecha_ini) AND date(@fecha_fin) ORDER BY Fecha_hora, Idlog", new { fecha_ini, fecha_fin, idGiro }).ToList();
            }
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGrupo(DateTime fecha_ini, DateTime fecha_fin, int idGrupo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdGrupo = @idGrupo AND date(Fecha_hora) BETWEEN date(@fecha_ini) AND date(@fecha_fin) ORDER BY Fecha_hora, Idlog", new { fecha_ini, fecha_fin, idGrupo }).ToList();
            }
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDMedidor(DateTime fecha, int idMedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdMedidor = @idMedidor AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora, Idlog", new { fecha, idMedidor }).ToList();
            }
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTipoUso(DateTime fecha_ini, DateTime fecha_fin, int idTipoUso)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdTipoUso = @idTipoUso AND date(Fecha_hora) BETWEEN date(@fecha_ini) AND date(@fecha_fin) ORDER BY Fecha_hora, Idlog", new { fecha_ini, fecha_fin, idTipoUso }).ToList();
            }
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTitulo(DateTime fecha, int id_Titulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdTitulo = @id_Titulo AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora, Idlog", new { fecha, id_Titulo }).ToList();
            }
        }

        /// <summary>
        /// Filters on Idlog, the same column every list here uses as its second sort key.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdlogEntreFechas(int idlog, DateTime fechaI, DateTime fechaF)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE Idlog = @idlog AND date(Fecha_hora) BETWEEN date(@fechaI) AND date(@fechaF) ORDER BY Fecha_hora, Idlog", new { idlog, fechaI, fechaF }).ToList();
            }
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdTituloEntreFechas(int id_Titulo, DateTime fechaInicial, DateTime fechaFinal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdTitulo = @id_Titulo AND date(Fecha_hora) BETWEEN date(@fechaInicial) AND date(@fechaFinal) ORDER BY Fecha_hora, Idlog", new { id_Titulo, fechaInicial, fechaFinal }).ToList();
            }
        }

        /// <summary>The calendar date of idlog's first reading row; null when it has none.</summary>
        public DateTime? fechaPrimeraLecturaPorIdLog(int idlog)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // MIN over no rows gives NULL, which is where the null result comes from. date()
                // returns only the day as text, so the time of the first reading is dropped.
                return con.ExecuteScalar<DateTime?>("SELECT date(MIN(Fecha_hora)) FROM VW_LecturasPorAprovechamiento WHERE Idlog = @idlog", new { idlog });
            }
        }

        /// <summary>The calendar date of idlog's last reading row; null when it has none.</summary>
        public DateTime? fechaUltimaLecturaPorIdLog(int idlog)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // As with MIN above, a reading late in the day is still reported as that day's
                // date only.
                return con.ExecuteScalar<DateTime?>("SELECT date(MAX(Fecha_hora)) FROM VW_LecturasPorAprovechamiento WHERE Idlog = @idlog", new { idlog });
            }
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogFecha(int idlog, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // QueryFirstOrDefault takes the first row by Fecha_hora, so when the log has
                // several readings that day the earliest one is returned. No row gives null.
                return con.QueryFirstOrDefault<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE Idlog = @idlog AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora", new { idlog, fecha });
            }
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogYFecha(int idLogs, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Runs the same query as obtenerPorIdLogFecha under the parameter name idLogs. The
                // anonymous object's property name must match @idLogs for Dapper to bind it.
                return con.QueryFirstOrDefault<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE Idlog = @idLogs AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora", new { idLogs, fecha });
            }
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdMedidorFecha(int idMedidor, DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the meter's earliest reading on that day, or null. Only Fecha_hora
                // orders the rows, so rows sharing the same instant come back in whatever order
                // SQLite yields.
                return con.QueryFirstOrDefault<MJV_V_LecturasPorAprovechamiento>("SELECT * FROM VW_LecturasPorAprovechamiento WHERE IdMedidor = @idMedidor AND date(Fecha_hora) = date(@fecha) ORDER BY Fecha_hora", new { idMedidor, fecha });
            }
        }
    }
}
