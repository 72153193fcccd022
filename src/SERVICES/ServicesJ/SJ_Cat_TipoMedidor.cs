using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_TipoMedidor
    {
        public void actualizar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            throw new NotImplementedException();
        }

        public void actualizarFechaFin(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoMedidor> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoMedidor> listaFechaFinNoNula()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_TipoMedidor obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }
    }
}
