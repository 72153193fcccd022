using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_V_SeguimeintoDeFallas
    {
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdDL(DateTime fecha, int? IDDL)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdOC(DateTime fecha, int IdOC)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorPrestadora(DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorSerieMedidor(DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_SeguimientoDeFallas> listaPorid_OC(int id_OC)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_SeguimientoDeFallas> listaPoridDL(int idDL)
        {
            throw new NotImplementedException();
        }
    }
}
