/*
 * Manages rows of the Master_Titilos table, mapped to MJ_Master_Titilos, and reads from the
 * VW_VALIDACION_TITULOS view, each call opening and disposing its own connection from
 * DataAccessManager. Besides a general update, narrow updates each change one column or pair, so
 * separate steps can write the validator assignment, supervisor validation, substitution,
 * prestadora or status without touching the rest. Status is a plain number. The two UVA updates
 * only move a row out of Estatus 1, either into 2 with a TituloValidacion or into 3. The list
 * methods select titles by status sets such as (3, 4), (2, 4) and (1, 2).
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
    public class SJ_Master_Titulos
    {
        /// <summary>
        /// Overwrites Titulo, U_A, Estatus, IdPrestadora, Determinante and RFC for the matching
        /// IdTitulo, writing NULL for null properties. TituloValidacion, Id_Validador_Asignacion,
        /// ValidacionSupervisor and IdTituloSustituido are left alone and change only through their
        /// own methods.
        /// </summary>
        public void actualizar(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET Titulo = @Titulo, U_A = @U_A, Estatus = @Estatus, IdPrestadora = @IdPrestadora, Determinante = @Determinante, RFC = @RFC WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        /// <summary>
        /// Sets only the validator assignment; a null Id_Validador_Asignacion clears it, which
        /// moves the title back into the rows that listaTitulosSinValidador returns.
        /// </summary>
        public void actualizarAsignacionValidadorTitulos(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET Id_Validador_Asignacion = @Id_Validador_Asignacion WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        /// <summary>
        /// Writes Estatus without checking the current value, unlike the two UVA updates, which
        /// require Estatus 1.
        /// </summary>
        public void actualizarEstatus(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET Estatus = @Estatus WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        public void actualizarIdPrestadora(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET IdPrestadora = @IdPrestadora WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        /// <summary>
        /// The Estatus = 1 condition makes this a one-way step: a title at 1 moves to 3, and a
        /// title already at 2, 3 or any other value is left unchanged with no error, so calling it
        /// twice does nothing more.
        /// </summary>
        public void actualizarRechazoUVA(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET Estatus = 3 WHERE IdTitulo = @IdTitulo AND Estatus = 1", mj_master_titilos);
            }
        }

        public void actualizarSustitucion(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET IdTituloSustituido = @IdTituloSustituido WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        public void actualizarValidacionSupervisor(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET ValidacionSupervisor = @ValidacionSupervisor WHERE IdTitulo = @IdTitulo", mj_master_titilos);
            }
        }

        /// <summary>
        /// Moves a title from Estatus 1 to 2 and stores TituloValidacion in the same statement; a
        /// title not at 1 keeps both its status and its old TituloValidacion.
        /// </summary>
        public void actualizarValidacionUVA(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Titilos SET Estatus = 2, TituloValidacion = @TituloValidacion WHERE IdTitulo = @IdTitulo AND Estatus = 1", mj_master_titilos);
            }
        }

        public void agregar(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Inserts all eleven columns, so validation and assignment fields can be set when
                // the title is created. An IdTitulo of 0 is sent as NULL through NULLIF, which
                // leaves the key to the column's own rules.
                con.Execute("INSERT INTO Master_Titilos (IdTitulo, Titulo, U_A, Estatus, IdPrestadora, Determinante, RFC, TituloValidacion, Id_Validador_Asignacion, ValidacionSupervisor, IdTituloSustituido) VALUES (NULLIF(@IdTitulo, 0), @Titulo, @U_A, @Estatus, @IdPrestadora, @Determinante, @RFC, @TituloValidacion, @Id_Validador_Asignacion, @ValidacionSupervisor, @IdTituloSustituido)", mj_master_titilos);
            }
        }

        public void eliminarPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_Titilos WHERE IdTitulo = @IdTitulo", new { IdTitulo });
            }
        }

        public List<MJ_Master_Titilos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos ORDER BY IdTitulo").ToList();
            }
        }

        /// <summary>
        /// Returns titles at Estatus 3 or 4; the next method narrows the same set to one
        /// prestadora.
        /// </summary>
        public List<MJ_Master_Titilos> listaHistoricosTitulos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Estatus IN (3, 4) ORDER BY IdTitulo").ToList();
            }
        }

        public List<MJ_Master_Titilos> listaHistoricoTitulosPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Estatus IN (3, 4) AND IdPrestadora = @idPrestadora ORDER BY IdTitulo", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// Returns titles whose IdPrestadora is NULL; actualizarIdPrestadora sets that column for
        /// one title at a time.
        /// </summary>
        public List<MJ_Master_Titilos> listaIdPrestadoraNulo()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdPrestadora IS NULL ORDER BY IdTitulo").ToList();
            }
        }

        /// <summary>
        /// Reads the view and keeps only titles assigned to this validator that are still at
        /// Estatus 1; listaValidacionTitulosPorIdValidador widens this to Estatus 1 or 2.
        /// </summary>
        public List<MJ_VW_VALIDACION_TITULOS> listaNoValidacionTitulosPorIdValidador(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_VALIDACION_TITULOS>("SELECT * FROM VW_VALIDACION_TITULOS WHERE Id_Validador_Asignacion = @idValidador AND Estatus = 1 ORDER BY IdTitulo", new { idValidador }).ToList();
            }
        }

        public List<MJ_Master_Titilos> listaPorEstatus(int Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Estatus = @Estatus ORDER BY IdTitulo", new { Estatus }).ToList();
            }
        }

        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdPrestadora = @idPrestadora ORDER BY IdTitulo", new { idPrestadora }).ToList();
            }
        }

        public List<MJ_Master_Titilos> listaPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdTitulo = @IdTitulo", new { IdTitulo }).ToList();
            }
        }

        /// <summary>
        /// Pages by 1-based inclusive positions in IdTitulo order: OFFSET is filaInicio - 1 and
        /// LIMIT is filaFin minus that offset, both floored at 0. For filaInicio 5 and filaFin 9
        /// that gives OFFSET 4 and LIMIT 5, which are the fifth through ninth titles.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos ORDER BY IdTitulo LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public List<MJ_Master_Titilos> listaPorIdValidador(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Id_Validador_Asignacion = @idValidador ORDER BY IdTitulo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// Returns this validator's titles at Estatus 2 or 4;
        /// listaTitulosparaAprovechamientosPorIdPrestadora uses the same status pair for one
        /// prestadora.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdValidadorYaValidados(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Id_Validador_Asignacion = @idValidador AND Estatus IN (2, 4) ORDER BY IdTitulo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// Returns Estatus 1 rows that already have a validator; rows at 1 without a validator are
        /// left out.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorTitulosUVA()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Estatus = 1 AND Id_Validador_Asignacion IS NOT NULL ORDER BY IdTitulo").ToList();
            }
        }

        /// <summary>
        /// Leaves out rows with a NULL RFC; ordering by RFC and then IdTitulo places titles that
        /// share an RFC next to each other.
        /// </summary>
        public List<MJ_Master_Titilos> listaRFC()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE RFC IS NOT NULL ORDER BY RFC, IdTitulo").ToList();
            }
        }

        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdPrestadora = @idPrestadora AND Estatus IN (2, 4) ORDER BY IdTitulo", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// The OR lets one title outside Estatus 2 or 4 join the list, still only within the same
        /// prestadora. With a null idTitulo, the comparison IdTitulo = NULL is never true in SQL,
        /// so the result equals listaTitulosparaAprovechamientosPorIdPrestadora. With idTitulo 7,
        /// if title 7 is at Estatus 1 under that prestadora, it appears along with the status 2 and
        /// 4 rows.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(int idPrestadora, int? idTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdPrestadora = @idPrestadora AND (Estatus IN (2, 4) OR IdTitulo = @idTitulo) ORDER BY IdTitulo", new { idPrestadora, idTitulo }).ToList();
            }
        }

        /// <summary>
        /// This method and listaTitulosYaAsignados split the table on whether
        /// Id_Validador_Asignacion is NULL, so every row falls into exactly one of them.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosSinValidador()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Id_Validador_Asignacion IS NULL ORDER BY IdTitulo").ToList();
            }
        }

        public List<MJ_Master_Titilos> listaTitulosYaAsignados()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Id_Validador_Asignacion IS NOT NULL ORDER BY IdTitulo").ToList();
            }
        }

        public List<MJ_VW_VALIDACION_TITULOS> listaValidacionTitulosPorIdValidador(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_VALIDACION_TITULOS>("SELECT * FROM VW_VALIDACION_TITULOS WHERE Id_Validador_Asignacion = @idValidador AND Estatus IN (1, 2) ORDER BY IdTitulo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// Returns 0 for an empty table, because IFNULL replaces the NULL that MAX gives.
        /// </summary>
        public int ObtenerMaximoMasterTitulos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(IdTitulo), 0) FROM Master_Titilos");
            }
        }

        /// <summary>
        /// Returns null when no title has this Determinante.
        /// </summary>
        public MJ_Master_Titilos obtenerPorDeterminante(string determinante)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Determinante = @determinante", new { determinante });
            }
        }

        public MJ_Master_Titilos obtenerPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdTitulo = @IdTitulo", new { IdTitulo });
            }
        }

        public MJ_Master_Titilos obtenerPorTitulo(string Titulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE Titulo = @Titulo", new { Titulo });
            }
        }

        /// <summary>
        /// Looks a title up by TituloValidacion, the value that actualizarValidacionUVA stores;
        /// returns null when no title has it.
        /// </summary>
        public MJ_Master_Titilos obtenerPorTituloValidacion(string TituloValidacion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE TituloValidacion = @TituloValidacion", new { TituloValidacion });
            }
        }

        /// <summary>
        /// Returns the title row only when at least one Master_Anexos row for the same IdTitulo has
        /// the given estatus, and an empty list otherwise, so a non-empty result means yes. For
        /// title 12 with annexes at status 1 and 2, estatus 2 returns title 12 and estatus 3
        /// returns nothing.
        /// </summary>
        public List<MJ_Master_Titilos> VerificarValidacionesAnexosPorTitulo(int idTitulo, int estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Titilos>("SELECT * FROM Master_Titilos t WHERE t.IdTitulo = @idTitulo AND EXISTS (SELECT 1 FROM Master_Anexos a WHERE a.IdTitulo = t.IdTitulo AND a.Estatus = @estatus)", new { idTitulo, estatus }).ToList();
            }
        }
    }
}
