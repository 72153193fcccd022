using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Aprov_Anexos
    {
        public void actualizar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustitucion(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdAprovAnexo(int IdAprovAnexo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprov_Anexos> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int IdAprovAnexo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Aprov_Anexos obtenerPorIdAprovAnexo(int IdAprovAnexo)
        {
            throw new NotImplementedException();
        }
    }
}
