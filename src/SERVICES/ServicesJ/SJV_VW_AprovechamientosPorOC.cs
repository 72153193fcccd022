using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_AprovechamientosPorOC
    {
        public List<MJV_V_AprovechamientosPorOC> listaPorIdOc(int idoc)
        {
            throw new NotImplementedException();
        }
    }
}
