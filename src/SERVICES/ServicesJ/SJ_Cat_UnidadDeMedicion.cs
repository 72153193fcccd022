/*
 * Maintains Cat_UnidadDeMedicion, whose key column is ID_UM rather than Id, through one Dapper
 * statement per method on a connection opened and disposed inside that method. Besides insert,
 * delete, list and lookup, it can overwrite the Sustituciones column alone and report the highest
 * ID_UM in use.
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
    public class SJ_Cat_UnidadDeMedicion
    {
        public void actualizar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Leaves Sustituciones untouched; after insertion, actualizarSustituciones is the
                // method here that writes it.
                con.Execute("UPDATE Cat_UnidadDeMedicion SET UnidadDeMedicion = @UnidadDeMedicion WHERE ID_UM = @ID_UM", mj_cat_unidaddemedicion);
            }
        }

        public void actualizarSustituciones(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_UnidadDeMedicion SET Sustituciones = @Sustituciones WHERE ID_UM = @ID_UM", mj_cat_unidaddemedicion);
            }
        }

        public void agregar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns an ID_UM of 0 into NULL, so an unset key is not stored as 0; a
                // nonzero ID_UM is inserted as given.
                con.Execute("INSERT INTO Cat_UnidadDeMedicion (ID_UM, UnidadDeMedicion, Sustituciones) VALUES (NULLIF(@ID_UM, 0), @UnidadDeMedicion, @Sustituciones)", mj_cat_unidaddemedicion);
            }
        }

        public void eliminarPorID_UM(int ID_UM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_UnidadDeMedicion WHERE ID_UM = @ID_UM", new { ID_UM });
            }
        }

        public List<MJ_Cat_UnidadDeMedicion> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_UnidadDeMedicion>("SELECT * FROM Cat_UnidadDeMedicion ORDER BY ID_UM").ToList();
            }
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int ID_UM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns a list, empty when no row has this ID_UM; the ORDER BY only matters if
                // ID_UM repeats.
                return con.Query<MJ_Cat_UnidadDeMedicion>("SELECT * FROM Cat_UnidadDeMedicion WHERE ID_UM = @ID_UM ORDER BY ID_UM", new { ID_UM }).ToList();
            }
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The offset is filaInicio - 1 and the limit is filaFin less that offset, each
                // floored at 0. With 3 and 5 this gives OFFSET 2 LIMIT 3, so rows 3, 4 and 5 in
                // ID_UM order; 0 and 5 are treated like 1 and 5.
                return con.Query<MJ_Cat_UnidadDeMedicion>("SELECT * FROM Cat_UnidadDeMedicion ORDER BY ID_UM LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public int ObtenerMaximoCatUnidaddeMedicion()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // MAX gives NULL on an empty table, and IFNULL turns that into 0, so the result is
                // 0 when there are no rows and otherwise the largest ID_UM, for example 7 for keys
                // 2, 5 and 7.
                return con.ExecuteScalar<int>("SELECT IFNULL(MAX(ID_UM), 0) FROM Cat_UnidadDeMedicion");
            }
        }

        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int ID_UM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Gives the default, null for a class, when no row has this ID_UM.
                return con.QueryFirstOrDefault<MJ_Cat_UnidadDeMedicion>("SELECT * FROM Cat_UnidadDeMedicion WHERE ID_UM = @ID_UM", new { ID_UM });
            }
        }
    }
}
