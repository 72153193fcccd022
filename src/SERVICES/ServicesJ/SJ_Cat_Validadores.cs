using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Validadores
    {
        public void actualizar(MJ_Cat_Validadores mj_cat_validadores)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Validadores mj_cat_validadores)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Validadores> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Validadores> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Validadores> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Validadores obtenerIdPorNombre(string nombre)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Validadores obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
