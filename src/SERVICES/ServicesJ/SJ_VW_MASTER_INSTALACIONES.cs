using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_VW_MASTER_INSTALACIONES
    {
        public List<MJ_VW_MASTER_INSTALACIONES> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_INSTALACIONES> listaporIdPs(int idPs)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_MASTER_INSTALACIONES> listaUVASNoAsignadas()
        {
            throw new NotImplementedException();
        }

        public MJ_VW_MASTER_INSTALACIONES ObtenerporId(int id)
        {
            throw new NotImplementedException();
        }
    }
}
