using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_vw_AprovechamientosPorAcuifero
    {
        public List<MJV_V_AprovechamientosPorAcuifero> listaPorAcuifero(int idacuifero)
        {
            throw new NotImplementedException();
        }
    }
}
