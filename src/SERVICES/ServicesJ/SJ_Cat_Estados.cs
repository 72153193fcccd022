using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Estados
    {
        public void actualizar(MJ_Cat_Estados mj_cat_estados)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Estados mj_cat_estados)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdEdo(int IdEdo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Estados> lista()
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Estados obtenerPorIdEdo(int IdEdo)
        {
            throw new NotImplementedException();
        }
    }
}
