using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Consumos
    {
        public List<Lectura> ObtenerConsumos(string medidor)
        {
            throw new NotImplementedException();
        }
    }
}
