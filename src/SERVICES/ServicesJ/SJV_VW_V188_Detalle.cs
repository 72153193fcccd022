using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_V188_Detalle
    {
        public List<MJV_V188_Detalle> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188_Detalle> listaporIdDL(int IdDL)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188_Detalle> listaporIdOC(int IdOC)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188_Detalle> listaporIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
