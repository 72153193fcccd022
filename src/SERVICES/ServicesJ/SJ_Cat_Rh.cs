using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Rh
    {
        public void agregar(MJ_Cat_Rh mj_cat_rh)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Rh> listaCatRH()
        {
            throw new NotImplementedException();
        }
    }
}
