using System;
using System.Collections.Generic;
using System.Data;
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
