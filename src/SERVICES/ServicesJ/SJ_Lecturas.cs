using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Lecturas
    {
        public List<Lectura> ObtenerLecturas(string medidor)
        {
            throw new NotImplementedException();
        }
    }
}
