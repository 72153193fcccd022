using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_V_MedidoresInstalados
    {
        public List<MJV_V_MedidoresInstalados> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstalados> listaActivos()
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaNMX()
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdDL(int IdDL)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdOC(int IdOC)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraActivos(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraNMX(int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
