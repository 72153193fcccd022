using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_DirLocal
    {
        public void actualizar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdDl(int IdDl)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_DirLocal> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {
            throw new NotImplementedException();
        }
    }
}
