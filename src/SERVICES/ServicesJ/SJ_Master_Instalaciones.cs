/*
 * Reads and writes Master_Instalaciones rows through Dapper, using one disposed connection per
 * call. Each installation is assigned a prestadora, a UVA and a supervisor, and two flags record
 * validation by the UVA and by the supervisor. The pending-work lists treat a NULL flag the same
 * as 0, so a new row with no flags set counts as not validated.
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
    public class SJ_Master_Instalaciones
    {
        public void actualizar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rewrites every non-key column, both validation flags included, from the model.
                con.Execute("UPDATE Master_Instalaciones SET IdPrestadora = @IdPrestadora, IdUVA = @IdUVA, IdSupervisor = @IdSupervisor, Estatus = @Estatus, ValidadaUVA = @ValidadaUVA, ValidadaSupervisor = @ValidadaSupervisor WHERE Id = @Id", mj_master_instalaciones);
            }
        }

        public void actualizaridUVA(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Changes only the UVA assignment. Validation flags and status are left as they
                // are.
                con.Execute("UPDATE Master_Instalaciones SET IdUVA = @IdUVA WHERE Id = @Id", mj_master_instalaciones);
            }
        }

        public void agregar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // A zero Id becomes NULL through NULLIF, and any other Id is inserted as given.
                con.Execute("INSERT INTO Master_Instalaciones (Id, IdPrestadora, IdUVA, IdSupervisor, Estatus, ValidadaUVA, ValidadaSupervisor) VALUES (NULLIF(@Id, 0), @IdPrestadora, @IdUVA, @IdSupervisor, @Estatus, @ValidadaUVA, @ValidadaSupervisor)", mj_master_instalaciones);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_Instalaciones WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_MASTER_INSTALACIONES> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones ORDER BY Id").ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadaPorIdUVA(int idUVA)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // IFNULL(ValidadaUVA, 0) = 0 matches both NULL and 0, so rows never flagged are
                // listed along with rows flagged 0.
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE IdUVA = @idUVA AND IFNULL(ValidadaUVA, 0) = 0 ORDER BY Id", new { idUVA }).ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadasPorSupervisor(int idSupervisor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The same NULL-as-unvalidated rule is applied to ValidadaSupervisor for one
                // supervisor.
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE IdSupervisor = @idSupervisor AND IFNULL(ValidadaSupervisor, 0) = 0 ORDER BY Id", new { idSupervisor }).ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaNosValidadasSinSupervisor(int estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns rows with no supervisor assigned that are not validated by a supervisor
                // and have the given Estatus. IS NULL is needed because = NULL never matches.
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE IdSupervisor IS NULL AND IFNULL(ValidadaSupervisor, 0) = 0 AND Estatus = @estatus ORDER BY Id", new { estatus }).ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaNoValidadaPorUVA()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns every installation not validated by a UVA, regardless of which UVA it is
                // assigned to.
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE IFNULL(ValidadaUVA, 0) = 0 ORDER BY Id").ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE Id = @Id", new { Id }).ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Pages the whole table by 1-based inclusive positions ordered by Id. For example,
                // 1 and 50 give offset 0 and limit 50.
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public List<MJ_MASTER_INSTALACIONES> listaporIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE IdPrestadora = @idPrestadora ORDER BY Id", new { idPrestadora }).ToList();
            }
        }

        public MJ_MASTER_INSTALACIONES obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_MASTER_INSTALACIONES>("SELECT * FROM Master_Instalaciones WHERE Id = @Id", new { Id });
            }
        }
    }
}
