using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Perfiles
    {
        public void actualizar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            throw new NotImplementedException();
        }

        public void eliminarPoridPerfil(int idPerfil)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Perfiles> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int idPerfil)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Perfiles obtenerPoridPerfil(int idPerfil)
        {
            throw new NotImplementedException();
        }
    }
}
