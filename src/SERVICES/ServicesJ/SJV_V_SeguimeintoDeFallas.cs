/*
 * Reads V_SeguimientoDeFallas in two ways: for one calendar day in several sort orders, or for all
 * days of one Idoc or IdDl. Day filters compare date(Fecha) with date(@fecha), so the time of day
 * in the argument is ignored. Every sort ends on Serie_medidor, so within a group rows follow the
 * meter serial. Each call opens and disposes its own connection.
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
    public class SJV_V_SeguimeintoDeFallas
    {
        // A null IDDL takes every local office.
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdDL(DateTime fecha, int? IDDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // When IDDL has a value, (@IDDL IS NULL OR IdDl = @IDDL) reduces to the IdDl
                // match. When IDDL is null, the first test is true for every row. Rows come
                // grouped by IdDl, then by meter serial.
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE date(Fecha) = date(@fecha) AND (@IDDL IS NULL OR IdDl = @IDDL) ORDER BY IdDl, Serie_medidor", new { fecha, IDDL }).ToList();
            }
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdOC(DateTime fecha, int IdOC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE date(Fecha) = date(@fecha) AND Idoc = @IdOC ORDER BY Idoc, Serie_medidor", new { fecha, IdOC }).ToList();
            }
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorPrestadora(DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Groups by provider name rather than by id, so two providers with the same name
                // would have their rows mixed together.
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE date(Fecha) = date(@fecha) ORDER BY NombrePrestadora, Serie_medidor", new { fecha }).ToList();
            }
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorSerieMedidor(DateTime fecha)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE date(Fecha) = date(@fecha) ORDER BY Serie_medidor", new { fecha }).ToList();
            }
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorid_OC(int id_OC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Has no date filter: returns the whole history of the Idoc, oldest Fecha first.
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE Idoc = @id_OC ORDER BY Fecha, Serie_medidor", new { id_OC }).ToList();
            }
        }

        public List<MJV_V_SeguimientoDeFallas> listaPoridDL(int idDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_SeguimientoDeFallas>("SELECT * FROM V_SeguimientoDeFallas WHERE IdDl = @idDL ORDER BY Fecha, Serie_medidor", new { idDL }).ToList();
            }
        }
    }
}
