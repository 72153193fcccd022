using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_NivelRiesgo
    {
        public void actualizar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_NivelRiesgo> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_NivelRiesgo obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
