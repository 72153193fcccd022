using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Alarmas
    {
        public List<MJ_Alarmas> listaPorTipoFecha(string tipo, DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
