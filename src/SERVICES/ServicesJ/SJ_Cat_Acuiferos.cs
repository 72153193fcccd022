using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Acuiferos
    {
        public void actualizar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdAcuifero(int IdAcuifero)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Acuiferos> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(string IdEdo)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int IdAcuifero)
        {
            throw new NotImplementedException();
        }
    }
}
