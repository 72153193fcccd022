using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Municipios
    {
        public void actualizar(MJ_Cat_Municipios mj_cat_municipios)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Municipios mj_cat_municipios)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdMpio(int IdMpio)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Municipios> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Municipios> listaPorCveEStado(string CveEStado)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Municipios obtenerPorIdMpio(int IdMpio)
        {
            throw new NotImplementedException();
        }
    }
}
