using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_V188
    {
        public List<MJV_V188> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188> listaporIdDL(int IdDL)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188> listaporIdOC(int IdOC)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V188> listaporIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
