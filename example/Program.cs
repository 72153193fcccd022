using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web.Security;
using BUSSINESS_SERVICES.BusinessServicesJ;
using DAO;
using MODELS.ModelosJ;

namespace Ejemplo
{
    /// <summary>
    /// Plays the web front end's part: it makes the database when it is missing, adds a brand and a
    /// model of it, lists the models of that brand and creates a web login, all through the BSJ_
    /// classes, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var cadena = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["BDConcesiones"].ConnectionString };
            if (!File.Exists((string)cadena["Data Source"]))
            {
                using (IDbConnection con = new DataAccessManager().GetConnection())
                using (IDbCommand comando = con.CreateCommand())
                {
                    comando.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    comando.ExecuteNonQuery();
                }
                Console.WriteLine("Base de datos creada: " + cadena["Data Source"]);
            }

            var marcas = new BSJ_Cat_Marcas();
            var modelos = new BSJ_Cat_Modelos();
            marcas.agregar(new MJ_Cat_Marcas { Marca = "Siemens" });
            MJ_Cat_Marcas marca = marcas.lista().Last();
            modelos.agregar(new MJ_Cat_Modelos { IdMarca = marca.IdMarca, Modelo = "MAG 8000" });
            Console.WriteLine("Marca " + marca.IdMarca + ": " + marca.Marca);
            foreach (MJ_Cat_Modelos modelo in modelos.listaXidMarca(marca.IdMarca))
                Console.WriteLine("  Modelo " + modelo.IdModelo + ": " + modelo.Modelo);

            string usuario = "operador" + marca.IdMarca;
            new BSJ_Agregar_AspNetUser().AddNewUserAspNet(usuario, "Clave#2026", usuario + "@ejemplo.mx");
            MembershipUser cuenta = Membership.GetUser(usuario);
            Console.WriteLine(cuenta == null ? "No se creó la cuenta " + usuario : "Cuenta web: " + cuenta.UserName + " <" + cuenta.Email + ">, creada " + cuenta.CreationDate);
        }
    }
}
