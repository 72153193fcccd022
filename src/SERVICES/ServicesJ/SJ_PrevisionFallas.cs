using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_PrevisionFallas
    {
        public List<MJ_PrevisionFallas> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            throw new NotImplementedException();
        }

        public List<MJ_PrevisionFallas> listaXIdPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
