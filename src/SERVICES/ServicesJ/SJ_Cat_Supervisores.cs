using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Supervisores
    {
        public void actualizar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Supervisores> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Supervisores> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Supervisores> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Supervisores obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Supervisores obtenerPorNombreSupervisor(string nombreSupervisor)
        {
            throw new NotImplementedException();
        }
    }
}
