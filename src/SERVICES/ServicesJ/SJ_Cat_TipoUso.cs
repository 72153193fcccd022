using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_TipoUso
    {
        public void actualizar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            throw new NotImplementedException();
        }

        public void actualizarFechaFin(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoUso> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoUso> listaFechaFinNoNula()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoUso> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoUso> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_TipoUso obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_TipoUso obtenerPorUso(string Uso)
        {
            throw new NotImplementedException();
        }
    }
}
