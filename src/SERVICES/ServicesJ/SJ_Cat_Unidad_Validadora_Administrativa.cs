using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Unidad_Validadora_Administrativa
    {
        public void actualizar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_unidad_validadora_administrativa)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorNombreUnidadValidadora(string nombreUnidadValidadora)
        {
            throw new NotImplementedException();
        }
    }
}
