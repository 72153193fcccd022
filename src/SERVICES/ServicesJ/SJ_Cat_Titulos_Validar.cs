/*
 * Reads the Cat_Titulos_Validar table with Dapper, opening and disposing a DataAccessManager
 * connection per call. One method lists every row by IdTitulo, and the other looks up one title
 * for a given IdPrestadora.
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
    public class SJ_Cat_Titulos_Validar
    {
        public List<MJ_Cat_Titulos_Validar> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Titulos_Validar>("SELECT * FROM Cat_Titulos_Validar ORDER BY IdTitulo").ToList();
            }
        }

        public MJ_Cat_Titulos_Validar obtenerTituloValidar(string Titulo_Validar, int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Both conditions must hold, so the same Titulo_Validar under another IdPrestadora
                // is not found and the default, null for a class, is returned.
                return con.QueryFirstOrDefault<MJ_Cat_Titulos_Validar>("SELECT * FROM Cat_Titulos_Validar WHERE Titulo_Validar = @Titulo_Validar AND IdPrestadora = @idPrestadora", new { Titulo_Validar, idPrestadora });
            }
        }
    }
}
