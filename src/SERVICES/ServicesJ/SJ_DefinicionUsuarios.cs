using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_DefinicionUsuarios
    {
        public void actualizar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIDUsuario(int IDUsuario)
        {
            throw new NotImplementedException();
        }

        public List<MJ_DefinicionUsuarios> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int IDUsuario)
        {
            throw new NotImplementedException();
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_DefinicionUsuarios obtenerPorIDUsuario(int IDUsuario)
        {
            throw new NotImplementedException();
        }

        public MJ_DefinicionUsuarios obtenerPorNombreUsuario(string UserName)
        {
            throw new NotImplementedException();
        }
    }
}
