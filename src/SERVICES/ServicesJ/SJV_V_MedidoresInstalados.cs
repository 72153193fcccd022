/*
 * Lists installed meters from two views, V_MedidoresInstalados and V_MedidoresInstaladosNMX,
 * always sorted by ID_Medidor. Methods filter by nothing, by an ID_Estatus of 1, or by IdDl, Idoc
 * or IdPrestadora. Dapper fills the result type by matching column names to property names. Each
 * call opens its own connection, builds the list and disposes the connection, so nothing carries
 * over between calls.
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
    public class SJV_V_MedidoresInstalados
    {
        public List<MJV_V_MedidoresInstalados> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_MedidoresInstalados>("SELECT * FROM V_MedidoresInstalados ORDER BY ID_Medidor").ToList();
            }
        }

        public List<MJV_V_MedidoresInstalados> listaActivos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Keeps only rows whose ID_Estatus is exactly 1; every other status value, and
                // NULL, is left out.
                return con.Query<MJV_V_MedidoresInstalados>("SELECT * FROM V_MedidoresInstalados WHERE ID_Estatus = 1 ORDER BY ID_Medidor").ToList();
            }
        }

        // The NMX lists hold the NMX meters that a measuring unit points at by its logger.
        public List<MJV_V_MedidoresInstaladosNMX> listaNMX()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstaladosNMX ORDER BY ID_Medidor").ToList();
            }
        }

        /// <summary>
        /// Reads V_MedidoresInstalados and maps each row onto MJV_V_MedidoresInstaladosNMX. Columns
        /// with no matching property are ignored, and properties with no matching column keep their
        /// defaults.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdDL(int IdDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstalados WHERE IdDl = @IdDL ORDER BY ID_Medidor", new { IdDL }).ToList();
            }
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdOC(int IdOC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstalados WHERE Idoc = @IdOC ORDER BY ID_Medidor", new { IdOC }).ToList();
            }
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstalados WHERE IdPrestadora = @idPrestadora ORDER BY ID_Medidor", new { idPrestadora }).ToList();
            }
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraActivos(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Applies the same status rule as listaActivos on top of the IdPrestadora filter.
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstalados WHERE IdPrestadora = @idPrestadora AND ID_Estatus = 1 ORDER BY ID_Medidor", new { idPrestadora }).ToList();
            }
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraNMX(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // This is the provider filter over V_MedidoresInstaladosNMX; a provider with no
                // rows there gives an empty list.
                return con.Query<MJV_V_MedidoresInstaladosNMX>("SELECT * FROM V_MedidoresInstaladosNMX WHERE IdPrestadora = @idPrestadora ORDER BY ID_Medidor", new { idPrestadora }).ToList();
            }
        }
    }
}
