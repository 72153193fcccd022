using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_PrestadorasServicio
    {
        public void actualizar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_PrestadorasServicio> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
