/*
 * Maintains DefinicionUsuarios, rows of IDUsuario and UserName, through one Dapper statement per
 * method on a connection each method opens and disposes. Rows can be fetched by key or by
 * UserName, listed whole, or paged in IDUsuario order.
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
    public class SJ_DefinicionUsuarios
    {
        public void actualizar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only UserName is changed, for the row chosen by IDUsuario; an unknown IDUsuario
                // updates nothing and the count is dropped.
                con.Execute("UPDATE DefinicionUsuarios SET UserName = @UserName WHERE IDUsuario = @IDUsuario", mj_definicionusuarios);
            }
        }

        public void agregar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An IDUsuario of 0 is turned into NULL by NULLIF, so an unset key is not stored
                // as 0; a nonzero IDUsuario is inserted as given.
                con.Execute("INSERT INTO DefinicionUsuarios (IDUsuario, UserName) VALUES (NULLIF(@IDUsuario, 0), @UserName)", mj_definicionusuarios);
            }
        }

        public void eliminarPorIDUsuario(int IDUsuario)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM DefinicionUsuarios WHERE IDUsuario = @IDUsuario", new { IDUsuario });
            }
        }

        public List<MJ_DefinicionUsuarios> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_DefinicionUsuarios>("SELECT * FROM DefinicionUsuarios ORDER BY IDUsuario").ToList();
            }
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int IDUsuario)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_DefinicionUsuarios>("SELECT * FROM DefinicionUsuarios WHERE IDUsuario = @IDUsuario ORDER BY IDUsuario", new { IDUsuario }).ToList();
            }
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Rows filaInicio to filaFin, counted from 1, in IDUsuario order: 6 and 10 give
                // OFFSET 5 LIMIT 5. Each value is floored at 0, so a reversed range returns an
                // empty list.
                return con.Query<MJ_DefinicionUsuarios>("SELECT * FROM DefinicionUsuarios ORDER BY IDUsuario LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_DefinicionUsuarios obtenerPorIDUsuario(int IDUsuario)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns the default, null for a class, when the IDUsuario is absent.
                return con.QueryFirstOrDefault<MJ_DefinicionUsuarios>("SELECT * FROM DefinicionUsuarios WHERE IDUsuario = @IDUsuario", new { IDUsuario });
            }
        }

        public MJ_DefinicionUsuarios obtenerPorNombreUsuario(string UserName)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Looks a row up by UserName instead of IDUsuario. Equality follows the column's
                // collation, and if names repeat, the first row returned is used.
                return con.QueryFirstOrDefault<MJ_DefinicionUsuarios>("SELECT * FROM DefinicionUsuarios WHERE UserName = @UserName", new { UserName });
            }
        }
    }
}
