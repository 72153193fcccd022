using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_REPDACNA
    {
        public List<MJ_REPDA_CNA> ListaRepdaCNA()
        {
            throw new NotImplementedException();
        }
    }
}
