using System;
using System.Data;
using System.IO;
using Dapper;
using DAO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BUSSINESS_SERVICES.Tests
{
    /// <summary>
    /// Each test class derives from this: before every test a new database is made in a new folder
    /// from db/schema.sql, and the connection string reaches it through |DataDirectory|.
    /// </summary>
    public abstract class BaseDeDatos
    {
        protected BaseDeDatos()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "bs-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", carpeta + Path.DirectorySeparatorChar);
            Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        /// <summary>Runs SQL that no job writes (readings, alarms, registers) against the test's database.</summary>
        protected static void Ejecutar(string sql, object parametros = null)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute(sql, parametros);
            }
        }
    }
}
