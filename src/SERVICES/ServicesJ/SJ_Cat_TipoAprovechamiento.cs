/*
 * Runs Dapper SQL for Cat_TipoAprovechamiento, using MJ_Cat_TipoAprovechamiento as both the
 * parameter source and the row type. Updates come in two separate methods, one for the
 * TipoAprovechamiento text and one for FechaFin. Changing both therefore takes two calls on two
 * connections with no transaction between them. The other methods insert, delete by Id, list all
 * rows, list rows with FechaFin set, page through rows, and look up one row by Id or by text.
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
    public class SJ_Cat_TipoAprovechamiento
    {
        public void actualizar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_TipoAprovechamiento SET TipoAprovechamiento = @TipoAprovechamiento WHERE Id = @Id", mj_cat_tipoaprovechamiento);
            }
        }

        public void actualizarFechaFin(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Writes whatever FechaFin the model holds. If that value is null, the column
                // becomes NULL and the row drops out of listaFechaFinNoNula results.
                con.Execute("UPDATE Cat_TipoAprovechamiento SET FechaFin = @FechaFin WHERE Id = @Id", mj_cat_tipoaprovechamiento);
            }
        }

        public void agregar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An Id of 0 is sent as NULL via NULLIF; the insert sets TipoAprovechamiento and
                // FechaFin in the same statement.
                con.Execute("INSERT INTO Cat_TipoAprovechamiento (Id, TipoAprovechamiento, FechaFin) VALUES (NULLIF(@Id, 0), @TipoAprovechamiento, @FechaFin)", mj_cat_tipoaprovechamiento);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_TipoAprovechamiento WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_TipoAprovechamiento> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoAprovechamiento> listaFechaFinNoNula()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento WHERE FechaFin IS NOT NULL ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Pages by position in Id order, with offset max(filaInicio - 1, 0) and count
                // max(filaFin - offset, 0). filaInicio 1 and filaFin 25 return the first 25 rows,
                // and filaInicio 26 and filaFin 50 return the next 25.
                return con.Query<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_TipoAprovechamiento obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento WHERE Id = @Id", new { Id });
            }
        }

        public MJ_Cat_TipoAprovechamiento obtenerPorTipoAprovechamiento(string tipo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Matches TipoAprovechamiento by text equality and returns the first match the
                // database yields, or the default value when there is none.
                return con.QueryFirstOrDefault<MJ_Cat_TipoAprovechamiento>("SELECT * FROM Cat_TipoAprovechamiento WHERE TipoAprovechamiento = @tipo", new { tipo });
            }
        }
    }
}
