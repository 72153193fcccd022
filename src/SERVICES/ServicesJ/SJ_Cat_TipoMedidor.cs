/*
 * Reads and writes rows of the Cat_TipoMedidor table with Dapper, which binds each @name to the
 * model property or anonymous member of that name and maps result columns back by name. Each
 * method opens its own connection from DataAccessManager and disposes it on return, so no state is
 * shared and the methods may be called in any order. The two updates each change one column of the
 * row picked by Id, and every list comes back sorted by Id.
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
    public class SJ_Cat_TipoMedidor
    {
        public void actualizar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only TipoMedidor is written and FechaFin stays as stored. The affected-row count
                // is dropped, so an Id with no row changes nothing and reports nothing.
                con.Execute("UPDATE Cat_TipoMedidor SET TipoMedidor = @TipoMedidor WHERE Id = @Id", mj_cat_tipomedidor);
            }
        }

        public void actualizarFechaFin(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_TipoMedidor SET FechaFin = @FechaFin WHERE Id = @Id", mj_cat_tipomedidor);
            }
        }

        public void agregar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF sends a zero Id, the value of an unset int, as NULL, so the key is not
                // stored as 0 and is left to the column's default or automatic numbering; any
                // other Id is inserted as given.
                con.Execute("INSERT INTO Cat_TipoMedidor (Id, TipoMedidor, FechaFin) VALUES (NULLIF(@Id, 0), @TipoMedidor, @FechaFin)", mj_cat_tipomedidor);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_TipoMedidor WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_TipoMedidor> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoMedidor>("SELECT * FROM Cat_TipoMedidor ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoMedidor> listaFechaFinNoNula()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only rows whose FechaFin holds a value, such as one written by
                // actualizarFechaFin; rows never given one are left out.
                return con.Query<MJ_Cat_TipoMedidor>("SELECT * FROM Cat_TipoMedidor WHERE FechaFin IS NOT NULL ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoMedidor>("SELECT * FROM Cat_TipoMedidor WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Returns rows filaInicio to filaFin, counted from 1 and inclusive, in Id order:
                // OFFSET skips filaInicio - 1 rows and LIMIT keeps filaFin minus that offset. With
                // 11 and 20 the offset is 10 and the limit 10, giving rows 11 to 20. A filaInicio
                // below 1 counts as 1, and a filaFin before filaInicio gives a limit of 0 and an
                // empty list.
                return con.Query<MJ_Cat_TipoMedidor>("SELECT * FROM Cat_TipoMedidor ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_TipoMedidor obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // QueryFirstOrDefault gives the type's default, null for a class, when no row has
                // this Id.
                return con.QueryFirstOrDefault<MJ_Cat_TipoMedidor>("SELECT * FROM Cat_TipoMedidor WHERE Id = @Id", new { Id });
            }
        }
    }
}
