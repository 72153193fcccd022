/*
 * Maps Cat_Perfiles rows to MJ_Cat_Perfiles with Dapper for insert, update of the Perfil text,
 * delete, listings and lookup by IdPerfil. Every method opens a connection from DataAccessManager
 * in a using block and closes it before returning. The lists are built with ToList while the
 * connection is still open.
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
    public class SJ_Cat_Perfiles
    {
        public void actualizar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_Perfiles SET Perfil = @Perfil WHERE IdPerfil = @IdPerfil", mj_cat_perfiles);
            }
        }

        public void agregar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An IdPerfil of 0 reaches the table as NULL through NULLIF; nonzero IdPerfil
                // values are inserted unchanged.
                con.Execute("INSERT INTO Cat_Perfiles (IdPerfil, Perfil) VALUES (NULLIF(@IdPerfil, 0), @Perfil)", mj_cat_perfiles);
            }
        }

        public void eliminarPoridPerfil(int idPerfil)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The affected-row count from Execute is dropped, so deleting an IdPerfil that
                // does not exist completes without error.
                con.Execute("DELETE FROM Cat_Perfiles WHERE IdPerfil = @idPerfil", new { idPerfil });
            }
        }

        public List<MJ_Cat_Perfiles> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Perfiles>("SELECT * FROM Cat_Perfiles ORDER BY IdPerfil").ToList();
            }
        }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int idPerfil)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Perfiles>("SELECT * FROM Cat_Perfiles WHERE IdPerfil = @idPerfil ORDER BY IdPerfil", new { idPerfil }).ToList();
            }
        }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rows are numbered from 1 in IdPerfil order and the range is inclusive, so
                // filaInicio 3 and filaFin 4 give OFFSET 2 and LIMIT 2. The database behind
                // DataAccessManager must accept the LIMIT/OFFSET syntax.
                return con.Query<MJ_Cat_Perfiles>("SELECT * FROM Cat_Perfiles ORDER BY IdPerfil LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_Perfiles obtenerPoridPerfil(int idPerfil)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_Perfiles>("SELECT * FROM Cat_Perfiles WHERE IdPerfil = @idPerfil", new { idPerfil });
            }
        }
    }
}
