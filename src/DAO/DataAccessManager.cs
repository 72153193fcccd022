using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace DAO
{
    /// <summary>
    /// Opens the connections of the application. The connection string and its provider come from
    /// the config file (connectionStrings, name "BDConcesiones"); the provider is looked up through
    /// DbProviderFactories by its providerName.
    /// </summary>
    public class DataAccessManager
    {
        private const string NombreConexion = "BDConcesiones";

        /// <summary>
        /// A closed SqlConnection to the application database, for the code that reads it with
        /// SqlClient.
        /// </summary>
        public SqlConnection GetConnection1()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings[NombreConexion].ConnectionString);
        }

        /// <summary>
        /// An open connection of the configured provider, for the services.
        /// </summary>
        public IDbConnection GetConnection()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[NombreConexion];
            DbConnection conexion = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            conexion.ConnectionString = settings.ConnectionString;
            conexion.Open();
            return conexion;
        }
    }
}
