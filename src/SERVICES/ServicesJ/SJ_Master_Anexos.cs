/*
 * Reads and changes rows of the Master_Anexos table through Dapper. Each method opens its own
 * connection from DataAccessManager, runs one parameterized SQL statement and disposes the
 * connection when its using block ends, so no state is kept between calls. Update parameters come
 * from the model's properties, and lookups take an anonymous object. Estatus drives the workflow:
 * guarded updates move a row from 1 to 2 and from 1 or 2 to 4, and deletion only sets 3. The list
 * queries filter on these values, so a row moves between the active, pending and historic lists
 * instead of vanishing.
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
    public class SJ_Master_Anexos
    {
        /// <summary>
        /// Rewrites five columns, Estatus included, from the model, so the model must carry current
        /// values for all of them or a status set by the guarded updates below is overwritten. An
        /// IdAnexo that matches nothing changes no rows and raises no error.
        /// </summary>
        public void actualizar(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET IdTitulo = @IdTitulo, Det_Anexo = @Det_Anexo, Estatus = @Estatus, Id_Prestadora = @Id_Prestadora, Comprimido = @Comprimido WHERE IdAnexo = @IdAnexo", mj_master_anexos);
            }
        }

        /// <summary>
        /// Changes only the validator assignment, which listaPorIdSupervisor, listaPorIdValidador
        /// and the validation view query filter on.
        /// </summary>
        public void actualizarAsignacionValidadorAnexos(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Id_Validador_Asignacion = @Id_Validador_Asignacion WHERE IdAnexo = @IdAnexo", mj_master_anexos);
            }
        }

        /// <summary>
        /// Sets any Estatus with no check of the current value, unlike the guarded transitions
        /// below.
        /// </summary>
        public void actualizarEstatus(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Estatus = @Estatus WHERE IdAnexo = @IdAnexo", mj_master_anexos);
            }
        }

        /// <summary>
        /// Moves a row from Estatus 2 to 4 and records Id_Prestadora in the same statement. If the
        /// row is not at 2, the WHERE clause matches nothing, and the caller gets no sign of it
        /// because the affected-row count from Execute is discarded.
        /// </summary>
        public void actualizarIdPrestadora(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Estatus = 4, Id_Prestadora = @Id_Prestadora WHERE IdAnexo = @IdAnexo AND Estatus = 2", mj_master_anexos);
            }
        }

        /// <summary>
        /// Makes the same change to 4 but keys on Det_Anexo and starts from Estatus 1, so every row
        /// sharing that Det_Anexo and still at 1 moves together. Rows at 2 are left untouched.
        /// </summary>
        public void actualizarIdPrestadoraDetAnexo(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Estatus = 4, Id_Prestadora = @Id_Prestadora WHERE Det_Anexo = @Det_Anexo AND Estatus = 1", mj_master_anexos);
            }
        }

        /// <summary>
        /// Records the IdAnexo this row replaces. Status and the replaced row are not changed here.
        /// </summary>
        public void actualizarSustitucion(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET IdAnexoSustituido = @IdAnexoSustituido WHERE IdAnexo = @IdAnexo", mj_master_anexos);
            }
        }

        public void actualizarValidacionAnexosSupervisor(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET ValidacionSupervisor = @ValidacionSupervisor WHERE IdAnexo = @IdAnexo", mj_master_anexos);
            }
        }

        /// <summary>
        /// Advances a row only from Estatus 1 to 2. Calling it again, or on a row at any other
        /// status, changes nothing.
        /// </summary>
        public void actualizarValidacionUVA(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Estatus = 2 WHERE IdAnexo = @IdAnexo AND Estatus = 1", mj_master_anexos);
            }
        }

        /// <summary>
        /// NULLIF turns a zero IdAnexo into NULL rather than inserting 0, while any nonzero key is
        /// inserted as given. All nine columns come from the model.
        /// </summary>
        public void agregar(MJ_Master_Anexos mj_master_anexos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Anexos (IdAnexo, IdTitulo, Det_Anexo, Estatus, Id_Prestadora, Comprimido, Id_Validador_Asignacion, ValidacionSupervisor, IdAnexoSustituido) VALUES (NULLIF(@IdAnexo, 0), @IdTitulo, @Det_Anexo, @Estatus, @Id_Prestadora, @Comprimido, @Id_Validador_Asignacion, @ValidacionSupervisor, @IdAnexoSustituido)", mj_master_anexos);
            }
        }

        /// <summary>
        /// Works as a soft delete. The row stays with Estatus 3, which drops it from lista (Estatus
        /// 1) and shows it in the historic lists (3 or 4).
        /// </summary>
        public void eliminarPorIdAnexo(int IdAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Anexos SET Estatus = 3 WHERE IdAnexo = @IdAnexo", new { IdAnexo });
            }
        }

        public List<MJ_Master_Anexos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus = 1 ORDER BY IdAnexo").ToList();
            }
        }

        /// <summary>
        /// Historic means Estatus 3 or 4, covering both soft-deleted rows and rows that reached 4.
        /// </summary>
        public List<MJ_Master_Anexos> listaHistoricosAnexos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus IN (3, 4) ORDER BY IdAnexo").ToList();
            }
        }

        public List<MJ_Master_Anexos> listaHistoricosAnexosPorPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus IN (3, 4) AND Id_Prestadora = @idPrestadora ORDER BY IdAnexo", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// The filters are fixed: Estatus 2, Id_Prestadora exactly 7 and Comprimido 0. The caller
        /// passes no parameters.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorAnexosUVA()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus = 2 AND Id_Prestadora = 7 AND Comprimido = 0 ORDER BY IdAnexo").ToList();
            }
        }

        public List<MJ_Master_Anexos> listaPorEstatus(int Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus = @Estatus ORDER BY IdAnexo", new { Estatus }).ToList();
            }
        }

        /// <summary>
        /// Returns a list holding zero or one row when IdAnexo is unique. An unknown id gives an
        /// empty list, not null.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int IdAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE IdAnexo = @IdAnexo", new { IdAnexo }).ToList();
            }
        }

        /// <summary>
        /// Pages the whole table by 1-based inclusive row positions and does not filter by IdAnexo.
        /// For filaInicio 11 and filaFin 20, the offset is 10 and the limit is 10, giving rows 11
        /// to 20. A filaInicio of 0 or less is treated as 1, and a filaFin below filaInicio clamps
        /// the limit to 0, which returns an empty list.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos ORDER BY IdAnexo LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public List<MJ_Master_Anexos> listaporIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Id_Prestadora = @idPrestadora ORDER BY IdAnexo", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// Returns only rows still at Estatus 1 or 2 that are assigned to this id as validator.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdSupervisor(int idSupervisor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Estatus IN (1, 2) AND Id_Validador_Asignacion = @idSupervisor ORDER BY IdAnexo", new { idSupervisor }).ToList();
            }
        }

        public List<MJ_Master_Anexos> listaPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE IdTitulo = @IdTitulo ORDER BY IdAnexo", new { IdTitulo }).ToList();
            }
        }

        /// <summary>
        /// Returns a title's rows at Estatus 1 or 3 and skips 2 and 4.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdTituloAnexosenEstatusBaja(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE IdTitulo = @IdTitulo AND Estatus IN (1, 3) ORDER BY IdAnexo", new { IdTitulo }).ToList();
            }
        }

        /// <summary>
        /// IS NULL is required here because a comparison with = NULL never matches. Only rows at
        /// Estatus 2 with no Id_Prestadora are returned.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdTituloIdPrestadoraNula(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE IdTitulo = @IdTitulo AND Estatus = 2 AND Id_Prestadora IS NULL ORDER BY IdAnexo", new { IdTitulo }).ToList();
            }
        }

        public List<MJ_Master_Anexos> listaPorIdValidador(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Id_Validador_Asignacion = @idValidador ORDER BY IdAnexo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// Returns rows already moved to Estatus 4 with Id_Prestadora 7 for this validator.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdValidadorYaValidados(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Id_Validador_Asignacion = @idValidador AND Estatus = 4 AND Id_Prestadora = 7 ORDER BY IdAnexo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// Reads the VW_VALIDACION_ANEXOS view rather than the table and maps its columns into
        /// MJ_VW_VALIDACION_ANEXOS by name. Only Estatus 1 and 2 are returned.
        /// </summary>
        public List<MJ_VW_VALIDACION_ANEXOS> listaValidacionAnexosPorIdValidador(int idValidador)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_VALIDACION_ANEXOS>("SELECT * FROM VW_VALIDACION_ANEXOS WHERE Id_Validador_Asignacion = @idValidador AND Estatus IN (1, 2) ORDER BY IdAnexo", new { idValidador }).ToList();
            }
        }

        /// <summary>
        /// IFNULL makes an empty table return 0 instead of NULL. With keys 3 and 8 present, the
        /// result is 8.
        /// </summary>
        public int ObtenerMaximoIdAnexo()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(IdAnexo), 0) FROM Master_Anexos");
            }
        }

        /// <summary>
        /// Returns null when no row matches. With no ORDER BY, the row chosen among duplicates of
        /// Det_Anexo is not defined.
        /// </summary>
        public MJ_Master_Anexos obtenerPorDetAnexo(string Det_Anexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE Det_Anexo = @Det_Anexo", new { Det_Anexo });
            }
        }

        public MJ_Master_Anexos obtenerPorIdAnexo(int IdAnexo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Anexos>("SELECT * FROM Master_Anexos WHERE IdAnexo = @IdAnexo", new { IdAnexo });
            }
        }
    }
}
