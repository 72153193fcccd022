using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_V110
    {
        public List<MJ_V110> lista(string U_A, DateTime Fecha)
        {
            throw new NotImplementedException();
        }
    }
}
