/*
 * Fills DataTables from two queries, each on a connection its method opens and disposes. Load
 * reads every row before the using block closes the connection, so the returned table remains
 * usable afterwards.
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
    public class SJ_InstalacionesPrestadoras
    {
        public DataTable Cargar_AprovechamientosPorIdPrestadora(int id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                DataTable tabla = new DataTable();
                // An aprovechamiento belongs to the IdPrestadora either through its own column or
                // through a row in Rel_IdPrestadora_IdAprovechamiento. The OR over one table lists
                // it once even when both hold.
                tabla.Load(con.ExecuteReader("SELECT * FROM Master_Aprovechamientos WHERE IdPrestadora = @id OR IdAprovechamiento IN (SELECT IdAprovechamiento FROM Rel_IdPrestadora_IdAprovechamiento WHERE IdPrestadora = @id) ORDER BY IdAprovechamiento", new { id }));
                return tabla;
            }
        }

        public DataTable CargarInstalacionesPrestadoras()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                DataTable tabla = new DataTable();
                // LEFT JOIN keeps every row of Cat_PrestadorasServicio, and COUNT(i.Id) skips the
                // NULLs of unmatched ones, so an IdPrestadora with no installations shows
                // Instalaciones as 0.
                tabla.Load(con.ExecuteReader("SELECT p.Id AS IdPrestadora, p.NombrePrestadora, COUNT(i.Id) AS Instalaciones FROM Cat_PrestadorasServicio p LEFT JOIN Master_Instalaciones i ON i.IdPrestadora = p.Id GROUP BY p.Id, p.NombrePrestadora ORDER BY p.Id"));
                return tabla;
            }
        }
    }
}
