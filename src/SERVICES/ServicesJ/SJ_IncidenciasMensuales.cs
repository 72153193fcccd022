using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_IncidenciasMensuales
    {
        public List<MJ_IncidenciasMensual> lista(string fecha, int limiteDias)
        {
            throw new NotImplementedException();
        }

        public List<MJ_IncidenciasMensual> listaxIdPrestadora(string fecha, int limiteDias, int IdPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
