/*
 * Maps the Cat_GrupoEmpresa table to MJ_Cat_GrupoEmpresa with Dapper. It covers insert, delete by
 * Id, plain, filtered and paged listings, single-row lookups by Id or by Grupo text, and two
 * separate updates, one for Grupo alone and one for FechaFin alone. Every call opens and disposes
 * its own DataAccessManager connection, so callers that need several steps to succeed together get
 * no shared transaction from this class.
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
    public class SJ_Cat_GrupoEmpresas
    {
        public void actualizar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_GrupoEmpresa SET Grupo = @Grupo WHERE Id = @Id", mj_cat_grupoempresa);
            }
        }

        public void actualizarFechaFin(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("UPDATE Cat_GrupoEmpresa SET FechaFin = @FechaFin WHERE Id = @Id", mj_cat_grupoempresa);
            }
        }

        public void agregar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // NULLIF turns a zero Id into NULL before insertion; nonzero values are written as
                // given, alongside Grupo and FechaFin.
                con.Execute("INSERT INTO Cat_GrupoEmpresa (Id, Grupo, FechaFin) VALUES (NULLIF(@Id, 0), @Grupo, @FechaFin)", mj_cat_grupoempresa);
            }
        }

        public void eliminarPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("DELETE FROM Cat_GrupoEmpresa WHERE Id = @Id", new { Id });
            }
        }

        public List<MJ_Cat_GrupoEmpresa> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_GrupoEmpresa> listaFechaFinNoNula()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa WHERE FechaFin IS NOT NULL ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa WHERE Id = @Id ORDER BY Id", new { Id }).ToList();
            }
        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int filaInicio, int filaFin)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // The offset o = max(filaInicio - 1, 0) and the count n = max(filaFin - o, 0), so
                // the arguments act as 1-based inclusive positions in Id order. With filaInicio 1
                // and filaFin 5, the query skips 0 rows and takes 5; a filaInicio of 0 behaves
                // like 1.
                return con.Query<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa ORDER BY Id LIMIT @n OFFSET @o", new { n = Math.Max(filaFin - Math.Max(filaInicio - 1, 0), 0), o = Math.Max(filaInicio - 1, 0) }).ToList();
            }
        }

        public MJ_Cat_GrupoEmpresa obtenerPorEmpresas(string grupo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Compares Grupo by equality in the database and returns the first hit, or the
                // default value when none matches. The query sets no order, so if Grupo values
                // repeat, this code does not fix which row comes back.
                return con.QueryFirstOrDefault<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa WHERE Grupo = @grupo", new { grupo });
            }
        }

        public MJ_Cat_GrupoEmpresa obtenerPorId(int Id)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Cat_GrupoEmpresa>("SELECT * FROM Cat_GrupoEmpresa WHERE Id = @Id", new { Id });
            }
        }
    }
}
