using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_UnidadDeMedicion
    {
        public void actualizar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustituciones(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorID_UM(int ID_UM)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_UnidadDeMedicion> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int ID_UM)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoCatUnidaddeMedicion()
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int ID_UM)
        {
            throw new NotImplementedException();
        }
    }
}
