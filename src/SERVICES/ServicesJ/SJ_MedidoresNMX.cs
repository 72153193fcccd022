/*
 * Reads and writes meter rows in MedidoresNMX, one short-lived connection and one SQL statement
 * per call. The lookups by log or by serial number return at most one row, the one with the lowest
 * Id. listaSinUnidaddeMedicion links meters to measuring units through the logger id: Id_logs in
 * the unit table, IdLog in this one.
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
    public class SJ_MedidoresNMX
    {
        public void actualizar(MJ_MedidoresNMX mj_medidoresnmx)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Overwrites IdLog, NoSerieMedidor and IdPrestadora of the row with that Id; null
                // properties write NULL.
                con.Execute("UPDATE MedidoresNMX SET IdLog = @IdLog, NoSerieMedidor = @NoSerieMedidor, IdPrestadora = @IdPrestadora WHERE Id = @Id", mj_medidoresnmx);
            }
        }

        public void actualizarIdPrestadora(MJ_MedidoresNMX mj_medidoresnmx)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE MedidoresNMX SET IdPrestadora = @IdPrestadora WHERE Id = @Id", mj_medidoresnmx);
            }
        }

        public void agregar(MJ_MedidoresNMX mj_medidoresnmx)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An Id of 0 becomes NULL through NULLIF, leaving the key to the database.
                con.Execute("INSERT INTO MedidoresNMX (Id, IdLog, NoSerieMedidor, IdPrestadora) VALUES (NULLIF(@Id, 0), @IdLog, @NoSerieMedidor, @IdPrestadora)", mj_medidoresnmx);
            }
        }

        public List<MJ_MedidoresNMX> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_MedidoresNMX>("SELECT * FROM MedidoresNMX ORDER BY Id").ToList();
            }
        }

        public List<MJ_MedidoresNMX> listaSinUnidaddeMedicion()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Lists meters whose IdLog appears in no unit's Id_logs. A meter with a NULL IdLog
                // matches no unit in the equality test, so it is always listed.
                return con.Query<MJ_MedidoresNMX>("SELECT n.* FROM MedidoresNMX n WHERE NOT EXISTS (SELECT 1 FROM Master_UnidadMedicion u WHERE u.Id_logs = n.IdLog) ORDER BY n.Id").ToList();
            }
        }

        public MJ_MedidoresNMX obtenePorId(int id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_MedidoresNMX>("SELECT * FROM MedidoresNMX WHERE Id = @id", new { id });
            }
        }

        public MJ_MedidoresNMX obtenerPorIdLog(int idLog)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // When several meters share a log, the ORDER BY makes the result the one with the
                // lowest Id; null if none.
                return con.QueryFirstOrDefault<MJ_MedidoresNMX>("SELECT * FROM MedidoresNMX WHERE IdLog = @idLog ORDER BY Id", new { idLog });
            }
        }

        public MJ_MedidoresNMX obtenerPorNoSerieMedidor(string NoSerie)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Same tie rule as obtenerPorIdLog: lowest Id wins, and null if no serial matches.
                return con.QueryFirstOrDefault<MJ_MedidoresNMX>("SELECT * FROM MedidoresNMX WHERE NoSerieMedidor = @NoSerie ORDER BY Id", new { NoSerie });
            }
        }

        public int obtieneMaximo_IDLog()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns 0 when the table is empty, because IFNULL replaces the NULL from MAX.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(IdLog), 0) FROM MedidoresNMX");
            }
        }
    }
}
