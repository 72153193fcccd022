using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Estatus
    {
        public void actualizar(MJ_Cat_Estatus mj_cat_estatus)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Estatus mj_cat_estatus)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorID_Estatus(int ID_Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Estatus> lista()
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Estatus obtenerPorID_Estatus(int ID_Estatus)
        {
            throw new NotImplementedException();
        }
    }
}
