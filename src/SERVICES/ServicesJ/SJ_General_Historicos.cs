using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_General_Historicos
    {
        public void agregar(MJ_General_Historicos mj_general_historicos)
        {
            throw new NotImplementedException();
        }

        public List<MJ_General_Historicos> lista()
        {
            throw new NotImplementedException();
        }
    }
}
