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
            throw new NotImplementedException();
        }

        public void actualizarFechaFin(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoAprovechamiento> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoAprovechamiento> listaFechaFinNoNula()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_TipoAprovechamiento obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_TipoAprovechamiento obtenerPorTipoAprovechamiento(string tipo)
        {
            throw new NotImplementedException();
        }
    }
}
