using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_BitacorasAcceso
    {
        public List<MJ_BitacoraAccesos> CargaGrid(DateTime Date, DateTime Date2)
        {
            throw new NotImplementedException();
        }
    }
}
