using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_BusquedaInteligente
    {
        public DataTable CargaDatos(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int IdPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_BusquedaInteligente> lista(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3)
        {
            throw new NotImplementedException();
        }

        public List<MJ_BusquedaInteligente> listaIdDL(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idDL)
        {
            throw new NotImplementedException();
        }

        public List<MJ_BusquedaInteligente> listaIdoc(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idoC)
        {
            throw new NotImplementedException();
        }

        public List<MJ_BusquedaInteligente> listaxPrestadora(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
