using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_Vw_Padron_Medidores_Anexo
    {
        public List<MJV_Vw_Padron_Medidores_Anexo> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
