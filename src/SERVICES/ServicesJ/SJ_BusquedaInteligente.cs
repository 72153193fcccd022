/*
 * Runs a configurable search over VW_LecturasPorAprovechamiento for one day, narrowed by up to
 * three column-equals-value conditions and optionally by provider, Idoc or IdDl. Each public
 * method passes a fixed scope clause to Consulta, which builds the SQL text; fecha, v1 to v3 and
 * the scope id are then bound as parameters. Column names reach the SQL only through Columna's
 * lookup in Columnas, while all values travel as parameters. CargaDatos returns an untyped
 * DataTable, and the other methods map rows onto MJ_BusquedaInteligente.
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
    public class SJ_BusquedaInteligente
    {
        // The only columns a search may name: param1..param4 must be one of these keys (or empty).
        private static readonly Dictionary<string, string> Columnas = new Dictionary<string, string>
        {
            { "Aprovechamiento", "Id_aprovechamiento" },
            { "Titulo", "Titulo" },
            { "Medidor", "Serie_medidor" },
            { "Acuifero", "Nom_acui" },
            { "Estado", "Estado" }
        };

        /// <summary>
        /// Consulta runs while ExecuteReader's arguments are evaluated. So an unknown column name
        /// throws after the connection object exists but before any query is sent, and the outer
        /// using still disposes the connection.
        /// </summary>
        public DataTable CargaDatos(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int IdPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            using (IDataReader lector = con.ExecuteReader(Consulta(" AND IdPrestadora = @IdPrestadora", param1, param2, param3, param4), new { fecha, v1, v2, v3, IdPrestadora }))
            {
                DataTable tabla = new DataTable();
                // Load reads the reader to the end and takes its columns from the query, so the
                // table is complete before the reader and then the connection are disposed, in
                // reverse order of the using statements.
                tabla.Load(lector);
                return tabla;
            }
        }

        public List<MJ_BusquedaInteligente> lista(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // With an empty filtro, the search covers every provider, Idoc and IdDl.
                return con.Query<MJ_BusquedaInteligente>(Consulta("", param1, param2, param3, param4), new { fecha, v1, v2, v3 }).ToList();
            }
        }

        public List<MJ_BusquedaInteligente> listaIdDL(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_BusquedaInteligente>(Consulta(" AND IdDl = @idDL", param1, param2, param3, param4), new { fecha, v1, v2, v3, idDL }).ToList();
            }
        }

        public List<MJ_BusquedaInteligente> listaIdoc(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idoC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_BusquedaInteligente>(Consulta(" AND Idoc = @idoC", param1, param2, param3, param4), new { fecha, v1, v2, v3, idoC }).ToList();
            }
        }

        public List<MJ_BusquedaInteligente> listaxPrestadora(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_BusquedaInteligente>(Consulta(" AND IdPrestadora = @idPrestadora", param1, param2, param3, param4), new { fecha, v1, v2, v3, idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// The readings of fecha's day, limited by filtro; param1..param3 name the columns that must
        /// equal v1..v3 (an empty param adds no condition), param4 the column the rows are ordered by.
        /// </summary>
        private static string Consulta(string filtro, string param1, string param2, string param3, string param4)
        {
            // filtro is appended as is, so each caller passes a fixed clause whose value is bound
            // by name, such as @idDL in listaIdDL.
            string sql = "SELECT Fecha_hora, Lectura, Id_aprovechamiento, Titulo, Serie_medidor, Nom_acui, Estado, IdPrestadora, Idoc, IdDl FROM VW_LecturasPorAprovechamiento WHERE date(Fecha_hora) = date(@fecha)" + filtro;
            // param4 is left out here because it only picks the sort column, not a condition.
            string[] parametros = { param1, param2, param3 };
            for (int i = 0; i < parametros.Length; i++)
            {
                if (!string.IsNullOrEmpty(parametros[i]))
                {
                    // The index is kept even when earlier params are empty. With param1 empty and
                    // param2 "Medidor", the clause is " AND Serie_medidor = @v2", so v2 is the
                    // value used and v1 is ignored.
                    sql += " AND " + Columna(parametros[i]) + " = @v" + (i + 1);
                }
            }
            // With param4 "Estado", the tail is " ORDER BY Estado, Id_aprovechamiento,
            // Fecha_hora". With param4 empty or null, only the last two keys remain.
            return sql + " ORDER BY " + (string.IsNullOrEmpty(param4) ? "" : Columna(param4) + ", ") + "Id_aprovechamiento, Fecha_hora";
        }

        private static string Columna(string param)
        {
            string columna;
            // The lookup uses the dictionary's default comparer, so keys must match in case:
            // "medidor" is rejected.
            if (!Columnas.TryGetValue(param, out columna))
            {
                throw new ArgumentException("Parámetro de búsqueda no permitido: " + param);
            }
            return columna;
        }
    }
}
