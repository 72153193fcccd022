/*
 * Reads and writes rows of the Master_Medidores table through Dapper, each call on its own
 * connection from DataAccessManager that the using block disposes, so the class keeps no state and
 * its methods can be called in any order. Writes bind the model's properties, or small anonymous
 * objects, to named SQL parameters, and reads map columns onto MJ_Master_Medidores by name. Two
 * list methods filter on whether any Master_UnidadMedicion row points at the meter, and two others
 * only forward to SJV_VW_DATOSGENERALES_ACTIVOS.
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
    public class SJ_Master_Medidores
    {
        /// <summary>
        /// Overwrites all five non-key columns of the row whose ID_Medidor matches the model, and a
        /// null property is written as NULL, so the caller must pass the full current record and
        /// not only the changed fields. If no row matches, nothing changes and no error is raised,
        /// because the affected count from Execute is discarded.
        /// </summary>
        public void actualizar(MJ_Master_Medidores mj_master_medidores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Medidores SET Serie_medidor = @Serie_medidor, ID_Estatus = @ID_Estatus, IdPrestadora = @IdPrestadora, IdMedidorSustituido = @IdMedidorSustituido, FechaSustitucion = @FechaSustitucion WHERE ID_Medidor = @ID_Medidor", mj_master_medidores);
            }
        }

        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Medidores SET ID_Estatus = @estatus WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor, estatus });
            }
        }

        /// <summary>
        /// Changes only the substitution pair and leaves Serie_medidor, ID_Estatus and IdPrestadora
        /// as they are, so the rest of the model may be incomplete.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_Medidores mj_master_medidores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_Medidores SET IdMedidorSustituido = @IdMedidorSustituido, FechaSustitucion = @FechaSustitucion WHERE ID_Medidor = @ID_Medidor", mj_master_medidores);
            }
        }

        public void agregar(MJ_Master_Medidores mj_master_medidores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an ID_Medidor of 0 into NULL, so a model built without a key leaves
                // the key value to the column's own rules in the database; any other value is
                // inserted as given.
                con.Execute("INSERT INTO Master_Medidores (ID_Medidor, Serie_medidor, ID_Estatus, IdPrestadora, IdMedidorSustituido, FechaSustitucion) VALUES (NULLIF(@ID_Medidor, 0), @Serie_medidor, @ID_Estatus, @IdPrestadora, @IdMedidorSustituido, @FechaSustitucion)", mj_master_medidores);
            }
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_Medidores WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor });
            }
        }

        public List<MJ_Master_Medidores> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores ORDER BY ID_Medidor").ToList();
            }
        }

        public List<MJ_Master_Medidores> listaPorID_Estatus(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE ID_Estatus = @ID_Estatus ORDER BY ID_Medidor", new { ID_Estatus }).ToList();
            }
        }

        /// <summary>
        /// Keeps rows with the given status that at least one Master_UnidadMedicion row refers to
        /// through Id_medidor; because of EXISTS, a meter with several such rows still appears
        /// once.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT m.* FROM Master_Medidores m WHERE m.ID_Estatus = @ID_Estatus AND EXISTS (SELECT 1 FROM Master_UnidadMedicion u WHERE u.Id_medidor = m.ID_Medidor) ORDER BY m.ID_Medidor", new { ID_Estatus }).ToList();
            }
        }

        public List<MJ_Master_Medidores> listaPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor }).ToList();
            }
        }

        /// <summary>
        /// Returns one page by 1-based inclusive row positions in ID_Medidor order: OFFSET is
        /// filaInicio - 1 and LIMIT is filaFin minus that offset, each floored at 0. For filaInicio
        /// 11 and filaFin 20 that gives OFFSET 10 and LIMIT 10, which are rows 11 to 20. A
        /// filaInicio of 0 or 1 both start at the first row, and a filaFin below filaInicio - 1
        /// gives LIMIT 0 and an empty list.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores ORDER BY ID_Medidor LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        /// <summary>
        /// Forwards to a new SJV_VW_DATOSGENERALES_ACTIVOS instance and returns its list unchanged;
        /// listaPorIdOc does the same with idOc.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            return new SJV_VW_DATOSGENERALES_ACTIVOS().listaPorIddl(idDl);
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            return new SJV_VW_DATOSGENERALES_ACTIVOS().listaPorIdOc(idOc);
        }

        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE IdPrestadora = @idPrestadora AND ID_Estatus = @idestatus ORDER BY ID_Medidor", new { idPrestadora, idestatus }).ToList();
            }
        }

        /// <summary>
        /// Adds a prestadora condition to the opposite of the EXISTS filter: a meter is kept only
        /// when no Master_UnidadMedicion row refers to it.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatusSinUnidadMedicion(int idPrestadora, int idestatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT m.* FROM Master_Medidores m WHERE m.IdPrestadora = @idPrestadora AND m.ID_Estatus = @idestatus AND NOT EXISTS (SELECT 1 FROM Master_UnidadMedicion u WHERE u.Id_medidor = m.ID_Medidor) ORDER BY m.ID_Medidor", new { idPrestadora, idestatus }).ToList();
            }
        }

        /// <summary>
        /// Returns null instead of throwing when no row has this ID_Medidor.
        /// </summary>
        public MJ_Master_Medidores obtenerPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor });
            }
        }

        /// <summary>
        /// When several rows share the serial, ORDER BY ID_Medidor makes the row with the lowest ID
        /// the result; the method returns null when none match.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_Medidor(string serie_medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE Serie_medidor = @serie_medidor ORDER BY ID_Medidor", new { serie_medidor });
            }
        }

        /// <summary>
        /// Same lookup, limited to rows whose ID_Estatus is 3.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE Serie_medidor = @serie_medidor AND ID_Estatus = 3 ORDER BY ID_Medidor", new { serie_medidor });
            }
        }

        /// <summary>
        /// Returns the largest value of the named column, or 0 when the table is empty or the
        /// column holds only NULL, because IFNULL replaces the NULL that MAX gives in those cases.
        /// </summary>
        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Column and table names cannot be parameters: they are taken as the caller gives them.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(" + campo + "), 0) FROM " + tabla);
            }
        }
    }
}
