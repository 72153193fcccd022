using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_GiroIndustrial
    {
        public void actualizar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            throw new NotImplementedException();
        }

        public void actualizarFechaFin(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GiroIndustrial> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GiroIndustrial> listaFechaFinNoNula()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_GiroIndustrial obtenerPorGiro(string giro)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_GiroIndustrial obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
