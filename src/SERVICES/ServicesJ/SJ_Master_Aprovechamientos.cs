/*
 * Stores and queries Master_Aprovechamientos rows through Dapper, opening and disposing one
 * connection per method. A row carries both an integer key, IdAprovechamiento, and a separate
 * Id_Aprovechamiento value looked up as a string. Partial updates change one group of columns
 * each, while actualizar rewrites the full row. Lookups that can match several rows order by
 * IdAprovechamiento, so the single-row getters return the lowest key.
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
    public class SJ_Master_Aprovechamientos
    {
        public void actualizar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Overwrites all sixteen non-key columns, Id_Aprovechamiento included, so every
                // property of the model must hold its intended value.
                con.Execute("UPDATE Master_Aprovechamientos SET Id_Aprovechamiento = @Id_Aprovechamiento, IdTitulo = @IdTitulo, Idum = @Idum, IdPrestadora = @IdPrestadora, Estatus = @Estatus, Lat = @Lat, Lon = @Lon, IdGiro = @IdGiro, IdGrupo = @IdGrupo, IdTipoAprovechamiento = @IdTipoAprovechamiento, IdTipoUso = @IdTipoUso, Idoc = @Idoc, IdDl = @IdDl, Idacuifero = @Idacuifero, Idedo = @Idedo, Sustitucion = @Sustitucion WHERE IdAprovechamiento = @IdAprovechamiento", mj_master_aprovechamientos);
            }
        }

        public void actualizarAprovechamientoCambioMedidor(int IdumAnterior, int IdUMNuevo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Moves every row pointing at IdumAnterior to IdUMNuevo in one statement. If no
                // row uses the old unit, nothing changes.
                con.Execute("UPDATE Master_Aprovechamientos SET Idum = @IdUMNuevo WHERE Idum = @IdumAnterior", new { IdumAnterior, IdUMNuevo });
            }
        }

        public void actualizarAprovechamientosGiroGrupoTipo(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Changes only IdGiro, IdGrupo and IdTipoUso. IdTipoAprovechamiento is not
                // touched.
                con.Execute("UPDATE Master_Aprovechamientos SET IdGiro = @IdGiro, IdGrupo = @IdGrupo, IdTipoUso = @IdTipoUso WHERE IdAprovechamiento = @IdAprovechamiento", mj_master_aprovechamientos);
            }
        }

        public void actualizarCoordenadas(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Aprovechamientos SET Lat = @Lat, Lon = @Lon WHERE IdAprovechamiento = @IdAprovechamiento", mj_master_aprovechamientos);
            }
        }

        public void actualizarIdPrestadora(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Aprovechamientos SET IdPrestadora = @IdPrestadora WHERE IdAprovechamiento = @IdAprovechamiento", mj_master_aprovechamientos);
            }
        }

        public void actualizarSustitucion(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Aprovechamientos SET Sustitucion = @Sustitucion WHERE IdAprovechamiento = @IdAprovechamiento", mj_master_aprovechamientos);
            }
        }

        public void agregar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Aprovechamientos (IdAprovechamiento, Id_Aprovechamiento, IdTitulo, Idum, IdPrestadora, Estatus, Lat, Lon, IdGiro, IdGrupo, IdTipoAprovechamiento, IdTipoUso, Idoc, IdDl, Idacuifero, Idedo, Sustitucion) VALUES (NULLIF(@IdAprovechamiento, 0), @Id_Aprovechamiento, @IdTitulo, @Idum, @IdPrestadora, @Estatus, @Lat, @Lon, @IdGiro, @IdGrupo, @IdTipoAprovechamiento, @IdTipoUso, @Idoc, @IdDl, @Idacuifero, @Idedo, @Sustitucion)", mj_master_aprovechamientos);
            }
        }

        /// <summary>
        /// Runs exactly the same insert as agregar.
        /// </summary>
        public void agregarMedusa(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            agregar(mj_master_aprovechamientos);
        }

        public void eliminarPorIdAprovechamiento(int IdAprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Hard delete by the integer key. The row is gone afterward, not marked inactive.
                con.Execute("DELETE FROM Master_Aprovechamientos WHERE IdAprovechamiento = @IdAprovechamiento", new { IdAprovechamiento });
            }
        }

        public List<MJ_Master_Aprovechamientos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE Estatus = 1 ORDER BY IdAprovechamiento").ToList();
            }
        }

        /// <summary>
        /// Uses IS NULL because = NULL would never match any row.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaIdPrestadoraNulo()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdPrestadora IS NULL ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int IdAprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdAprovechamiento = @IdAprovechamiento", new { IdAprovechamiento }).ToList();
            }
        }

        /// <summary>
        /// Pages by 1-based inclusive positions over the whole table. For example, 21 and 30 give
        /// offset 20 and limit 10.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos ORDER BY IdAprovechamiento LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public List<MJ_Master_Aprovechamientos> listaporIdPrestadora(int IdPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdPrestadora = @IdPrestadora ORDER BY IdAprovechamiento", new { IdPrestadora }).ToList();
            }
        }

        /// <summary>
        /// IFNULL makes an empty table return 0. Otherwise the result is the highest existing
        /// IdAprovechamiento.
        /// </summary>
        public int ObtenerMaximoIdAprovechamiento()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(IdAprovechamiento), 0) FROM Master_Aprovechamientos");
            }
        }

        /// <summary>
        /// Looks up by the string code. If several rows share it, the one with the lowest
        /// IdAprovechamiento is returned, and null is returned when none match.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorId_Aprovechamiento(string Id_Aprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE Id_Aprovechamiento = @Id_Aprovechamiento ORDER BY IdAprovechamiento", new { Id_Aprovechamiento });
            }
        }

        public MJ_Master_Aprovechamientos obtenerPorIdAprovechamiento(int IdAprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdAprovechamiento = @IdAprovechamiento", new { IdAprovechamiento });
            }
        }

        /// <summary>
        /// Returns the lowest-key match for a title even when the title has several rows, or null
        /// when it has none.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorIdTitulo(int idTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdTitulo = @idTitulo ORDER BY IdAprovechamiento", new { idTitulo });
            }
        }

        /// <summary>
        /// Returns the lowest-key row linked to the measuring unit, or null.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE Idum = @IdUM ORDER BY IdAprovechamiento", new { IdUM });
            }
        }
    }
}
