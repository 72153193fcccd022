/*
 * Reads and writes measuring-unit rows in Master_UnidadMedicion and reads the
 * VW_MASTER_UNIDAD_MEDICION_PRESTADORA view through Dapper. Each method opens its own connection
 * from DataAccessManager, runs one SQL statement and disposes the connection when the using block
 * ends, so the methods share no state and need no order of calls. Dapper binds parameters by name
 * from the model's properties or from an anonymous object. The view queries differ only in their
 * filters: by provider, whether substituted units are dropped, and whether units already taken by
 * an exploitation are dropped.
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
    public class SJ_Master_UnidadMedicion
    {
        /// <summary>
        /// Overwrites all five non-key columns of the row with the given Idum; a property left null
        /// writes NULL, as the tests show when a unit updated without Id_logs or IdPrestadora loses
        /// both. If no row has that Idum, the row count that Execute returns is discarded and
        /// nothing signals it.
        /// </summary>
        public void actualizar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_UnidadMedicion SET Id_medidor = @Id_medidor, Id_logs = @Id_logs, IdPrestadora = @IdPrestadora, ID_UM = @ID_UM, Sustitucion = @Sustitucion WHERE Idum = @Idum", mj_master_unidadmedicion);
            }
        }

        /// <summary>
        /// Partial update keyed by Idum: only Id_logs changes, so the other columns keep their
        /// values.
        /// </summary>
        public void actualizarIdLogs(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_UnidadMedicion SET Id_logs = @Id_logs WHERE Idum = @Idum", mj_master_unidadmedicion);
            }
        }

        /// <summary>
        /// Changes only IdPrestadora of the row with that Idum.
        /// </summary>
        public void actualizarIdPrestadora(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_UnidadMedicion SET IdPrestadora = @IdPrestadora WHERE Idum = @Idum", mj_master_unidadmedicion);
            }
        }

        /// <summary>
        /// Changes only Sustitucion; a non-zero value takes the unit out of the filtered view lists
        /// below.
        /// </summary>
        public void actualizarSustitucion(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Master_UnidadMedicion SET Sustitucion = @Sustitucion WHERE Idum = @Idum", mj_master_unidadmedicion);
            }
        }

        public void agregar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an Idum of 0 (the int default) into NULL so the database picks the
                // key; the tests' units added without Idum get 1, 2, 3 in insertion order.
                con.Execute("INSERT INTO Master_UnidadMedicion (Idum, Id_medidor, Id_logs, IdPrestadora, ID_UM, Sustitucion) VALUES (NULLIF(@Idum, 0), @Id_medidor, @Id_logs, @IdPrestadora, @ID_UM, @Sustitucion)", mj_master_unidadmedicion);
            }
        }

        /// <summary>
        /// Returns the same rows as listaVW_MasterUnidaddeMedicionPorIdPrestadora, including units
        /// an exploitation already uses.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            return listaVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The IS NOT NULL in the subquery matters: if any exploitation had a NULL Idum,
                // NOT IN would match nothing and the list would come back empty. Example: units 1
                // and 2 of provider 1, with unit 1 used by exploitation P1, gives only unit 2.
                return con.Query<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>("SELECT * FROM VW_MASTER_UNIDAD_MEDICION_PRESTADORA WHERE IdPrestadora = @idPrestadora AND IFNULL(Sustitucion, 0) = 0 AND Idum NOT IN (SELECT Idum FROM Master_Aprovechamientos WHERE Idum IS NOT NULL) ORDER BY Idum", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// Deletes the row with that Idum; an unknown Idum deletes nothing.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Master_UnidadMedicion WHERE Idum = @IdUM", new { IdUM });
            }
        }

        public List<MJ_Master_UnidadMedicion> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion ORDER BY Idum").ToList();
            }
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            return listaVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion WHERE Idum = @IdUM", new { IdUM }).ToList();
            }
        }

        /// <summary>
        /// filaInicio and filaFin are 1-based, inclusive positions in Idum order, not key values.
        /// </summary>
        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Offset is filaInicio − 1, floored at 0, and the count is filaFin minus that
                // offset, floored at 0. Example: (3, 4) gives offset 2 and limit 2, so rows 3 and
                // 4; (1, 5) gives offset 0 and limit 5; (5, 3) gives limit 0 and an empty list.
                return con.Query<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion ORDER BY Idum LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        /// <summary>
        /// Unlike the filtered lists, keeps substituted units.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaTodasMasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>("SELECT * FROM VW_MASTER_UNIDAD_MEDICION_PRESTADORA WHERE IdPrestadora = @idPrestadora ORDER BY Idum", new { idPrestadora }).ToList();
            }
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicion()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>("SELECT * FROM VW_MASTER_UNIDAD_MEDICION_PRESTADORA ORDER BY Idum").ToList();
            }
        }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // IFNULL counts a NULL Sustitucion as not substituted, so only rows with a
                // non-zero value are dropped.
                return con.Query<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>("SELECT * FROM VW_MASTER_UNIDAD_MEDICION_PRESTADORA WHERE IdPrestadora = @idPrestadora AND IFNULL(Sustitucion, 0) = 0 ORDER BY Idum", new { idPrestadora }).ToList();
            }
        }

        public int ObtenerMaximoID_UM()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // MAX over no rows is NULL, which IFNULL turns into 0 on an empty table.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(ID_UM), 0) FROM Master_UnidadMedicion");
            }
        }

        public int ObtenerMaximoUnidaddeMedicion()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Gives 0 on an empty table, for the same reason as ObtenerMaximoID_UM.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(Idum), 0) FROM Master_UnidadMedicion");
            }
        }

        public MJ_Master_UnidadMedicion obtenerPorIdMedidor(int IdMedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                List<MJ_Master_UnidadMedicion> unidades = con.Query<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion WHERE Id_medidor = @IdMedidor", new { IdMedidor }).ToList();
                // Returns null both when no unit has the meter and when two or more share it, so
                // an ambiguous meter never yields one arbitrary unit.
                return unidades.Count == 1 ? unidades[0] : null;
            }
        }

        public MJ_Master_UnidadMedicion obtenerPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // QueryFirstOrDefault returns null when no row has that Idum.
                return con.QueryFirstOrDefault<MJ_Master_UnidadMedicion>("SELECT * FROM Master_UnidadMedicion WHERE Idum = @IdUM", new { IdUM });
            }
        }
    }
}
