/*
 * Keeps CatalogoTitulos, whose rows tie a Titulo to an IdPrestadora, keyed by IdTitulo. Each
 * method opens and disposes its own DataAccessManager connection for one Dapper statement. Titles
 * can be added, listed whole or by IdPrestadora, fetched by key, or moved to another IdPrestadora;
 * no method deletes them.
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
    public class SJ_Catalogo_Titulos
    {
        public void actualizarAsignacionTitulosPrestadoras(MJ_CatalogoTitulos mj_catalogotitulos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rewrites only IdPrestadora for the given IdTitulo, so Titulo keeps its text
                // while the row moves between the lists of listaCatalogoTitulosPorPrestadora.
                con.Execute("UPDATE CatalogoTitulos SET IdPrestadora = @IdPrestadora WHERE IdTitulo = @IdTitulo", mj_catalogotitulos);
            }
        }

        public void agregar(MJ_CatalogoTitulos mj_catalogotitulos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF sends an IdTitulo of 0 as NULL, so an unset key is not stored as 0.
                con.Execute("INSERT INTO CatalogoTitulos (IdTitulo, Titulo, IdPrestadora) VALUES (NULLIF(@IdTitulo, 0), @Titulo, @IdPrestadora)", mj_catalogotitulos);
            }
        }

        public List<MJ_CatalogoTitulos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_CatalogoTitulos>("SELECT * FROM CatalogoTitulos ORDER BY IdTitulo").ToList();
            }
        }

        public List<MJ_CatalogoTitulos> listaCatalogoTitulosPorPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the titles assigned to one IdPrestadora in IdTitulo order, or an empty
                // list if none are assigned.
                return con.Query<MJ_CatalogoTitulos>("SELECT * FROM CatalogoTitulos WHERE IdPrestadora = @idPrestadora ORDER BY IdTitulo", new { idPrestadora }).ToList();
            }
        }

        public MJ_CatalogoTitulos obtenerPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Gives the default, null for a class, when no row has this IdTitulo.
                return con.QueryFirstOrDefault<MJ_CatalogoTitulos>("SELECT * FROM CatalogoTitulos WHERE IdTitulo = @IdTitulo", new { IdTitulo });
            }
        }
    }
}
