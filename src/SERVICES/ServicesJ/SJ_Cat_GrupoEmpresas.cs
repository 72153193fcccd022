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
            throw new NotImplementedException();
        }

        public void actualizarFechaFin(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GrupoEmpresa> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GrupoEmpresa> listaFechaFinNoNula()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_GrupoEmpresa obtenerPorEmpresas(string grupo)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_GrupoEmpresa obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
