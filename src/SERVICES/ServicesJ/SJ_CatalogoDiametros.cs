using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_CatalogoDiametros
    {
        public void actualizar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_CatalogoDiametros> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_CatalogoDiametros> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_CatalogoDiametros> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_CatalogoDiametros obtenerPorDiametro(string diametro)
        {
            throw new NotImplementedException();
        }

        public MJ_CatalogoDiametros obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
