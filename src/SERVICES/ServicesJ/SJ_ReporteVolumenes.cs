using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteVolumenes
    {
        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            throw new NotImplementedException();
        }

        public List<MJ_VolumenConsumido> listaXPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
