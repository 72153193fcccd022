using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Lecturas
    {
        public List<MJ_Master_Lecturas> listaDeLecturasPorIdLogEntreFechas(int idlog, DateTime fecha1, DateTime fecha2)
        {
            throw new NotImplementedException();
        }
    }
}
