/*
 * Gives the same read and write operations for the Master_MedidoresMedusa table, mapped to
 * MJ_Master_MedidoresMedusa, each on its own connection from DataAccessManager that the using
 * block disposes, so no state carries from one call to the next. The presence checks still look in
 * Master_UnidadMedicion, matching its Id_medidor with this table's ID_Medidor. The class also adds
 * a list with a fixed status, two reads from the VW_Master_Medidores view returned as
 * MJV_VW_Master_Medidores, and a serial-number lookup that takes a whole model.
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
    public class SJ_Master_MedidoresMedusa
    {
        /// <summary>
        /// Writes every non-key column from the model to the row with the same ID_Medidor, so
        /// properties left null become NULL; an unmatched ID changes nothing and raises no error.
        /// </summary>
        public void actualizar(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_MedidoresMedusa SET Serie_medidor = @Serie_medidor, ID_Estatus = @ID_Estatus, IdPrestadora = @IdPrestadora, IdMedidorSustituido = @IdMedidorSustituido, FechaSustitucion = @FechaSustitucion WHERE ID_Medidor = @ID_Medidor", mj_master_medidoresmedusa);
            }
        }

        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_MedidoresMedusa SET ID_Estatus = @estatus WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor, estatus });
            }
        }

        /// <summary>
        /// Updates only IdMedidorSustituido and FechaSustitucion; the model's other properties are
        /// ignored even when they are set.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_MedidoresMedusa SET IdMedidorSustituido = @IdMedidorSustituido, FechaSustitucion = @FechaSustitucion WHERE ID_Medidor = @ID_Medidor", mj_master_medidoresmedusa);
            }
        }

        public void agregar(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An ID_Medidor of 0 reaches the database as NULL through NULLIF, so the column's
                // own rules decide the key; a nonzero ID is inserted as given.
                con.Execute("INSERT INTO Master_MedidoresMedusa (ID_Medidor, Serie_medidor, ID_Estatus, IdPrestadora, IdMedidorSustituido, FechaSustitucion) VALUES (NULLIF(@ID_Medidor, 0), @Serie_medidor, @ID_Estatus, @IdPrestadora, @IdMedidorSustituido, @FechaSustitucion)", mj_master_medidoresmedusa);
            }
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_MedidoresMedusa WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor });
            }
        }

        public List<MJ_Master_MedidoresMedusa> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa ORDER BY ID_Medidor").ToList();
            }
        }

        /// <summary>
        /// Status 1 is fixed in the SQL, so this returns the same rows as listaPorID_Estatus(1).
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaActivos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE ID_Estatus = 1 ORDER BY ID_Medidor").ToList();
            }
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Estatus(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE ID_Estatus = @ID_Estatus ORDER BY ID_Medidor", new { ID_Estatus }).ToList();
            }
        }

        /// <summary>
        /// Keeps meters with the given status that at least one Master_UnidadMedicion row refers
        /// to; EXISTS lists each such meter once, however many rows point at it.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT m.* FROM Master_MedidoresMedusa m WHERE m.ID_Estatus = @ID_Estatus AND EXISTS (SELECT 1 FROM Master_UnidadMedicion u WHERE u.Id_medidor = m.ID_Medidor) ORDER BY m.ID_Medidor", new { ID_Estatus }).ToList();
            }
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor }).ToList();
            }
        }

        /// <summary>
        /// Returns a page by 1-based inclusive positions in ID_Medidor order: the offset is
        /// filaInicio - 1 and the limit is filaFin minus that offset, both floored at 0. Rows 1 to
        /// 25 give OFFSET 0 and LIMIT 25, and rows 26 to 50 give OFFSET 25 and LIMIT 25. A filaFin
        /// smaller than filaInicio - 1 gives LIMIT 0 and an empty list.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa ORDER BY ID_Medidor LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        /// <summary>
        /// Only delegates to a new SJV_VW_DATOSGENERALES_ACTIVOS, as listaPorIdOc also does; the
        /// result holds view rows, not Master_MedidoresMedusa rows.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            return new SJV_VW_DATOSGENERALES_ACTIVOS().listaPorIddl(idDl);
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            return new SJV_VW_DATOSGENERALES_ACTIVOS().listaPorIdOc(idOc);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE IdPrestadora = @idPrestadora AND ID_Estatus = @idestatus ORDER BY ID_Medidor", new { idPrestadora, idestatus }).ToList();
            }
        }

        /// <summary>
        /// Keeps meters of the given prestadora and status that no Master_UnidadMedicion row refers
        /// to, each listed once in ID_Medidor order.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatusSinUnidadMediciones(int idPrestadora, int idestatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_MedidoresMedusa>("SELECT m.* FROM Master_MedidoresMedusa m WHERE m.IdPrestadora = @idPrestadora AND m.ID_Estatus = @idestatus AND NOT EXISTS (SELECT 1 FROM Master_UnidadMedicion u WHERE u.Id_medidor = m.ID_Medidor) ORDER BY m.ID_Medidor", new { idPrestadora, idestatus }).ToList();
            }
        }

        /// <summary>
        /// Reads from the VW_Master_Medidores view rather than from Master_MedidoresMedusa and maps
        /// each row to MJV_VW_Master_Medidores; the next method runs the same query with an added
        /// IdPrestadora filter.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_Medidores(int ID_estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_Master_Medidores>("SELECT * FROM VW_Master_Medidores WHERE ID_Estatus = @ID_estatus ORDER BY ID_Medidor", new { ID_estatus }).ToList();
            }
        }

        public List<MJV_VW_Master_Medidores> listaVW_Master_MedidoresXIdPrestadora(int idPrestadora, int ID_estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_Master_Medidores>("SELECT * FROM VW_Master_Medidores WHERE IdPrestadora = @idPrestadora AND ID_Estatus = @ID_estatus ORDER BY ID_Medidor", new { idPrestadora, ID_estatus }).ToList();
            }
        }

        /// <summary>
        /// Returns null instead of throwing when no row has that ID_Medidor.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor });
            }
        }

        /// <summary>
        /// With duplicate serials, ORDER BY makes the lowest ID_Medidor win; the method returns
        /// null when the serial is absent.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_Medidor(string serie_medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE Serie_medidor = @serie_medidor ORDER BY ID_Medidor", new { serie_medidor });
            }
        }

        /// <summary>
        /// Same as obtenerPorSerie_Medidor, but only among rows whose ID_Estatus is 3.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE Serie_medidor = @serie_medidor AND ID_Estatus = 3 ORDER BY ID_Medidor", new { serie_medidor });
            }
        }

        /// <summary>
        /// Gives the maximum of the named column in the named table, or 0 when that column has no
        /// non-null values, because IFNULL replaces the NULL that MAX returns then.
        /// </summary>
        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Column and table names cannot be parameters: they are taken as the caller gives them.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(" + campo + "), 0) FROM " + tabla);
            }
        }

        /// <summary>
        /// Reads only Serie_medidor from the model and runs the same query as
        /// obtenerPorSerie_Medidor, returning the existing row with the lowest ID_Medidor for that
        /// serial. A null result means the serial is not yet in the table.
        /// </summary>
        public MJ_Master_MedidoresMedusa VerificarMedidorExistente(MJ_Master_MedidoresMedusa mj_master_medidoresmedusa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_MedidoresMedusa>("SELECT * FROM Master_MedidoresMedusa WHERE Serie_medidor = @Serie_medidor ORDER BY ID_Medidor", new { mj_master_medidoresmedusa.Serie_medidor });
            }
        }
    }
}
