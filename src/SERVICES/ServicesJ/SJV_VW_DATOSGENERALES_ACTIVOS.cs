using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_DATOSGENERALES_ACTIVOS
    {
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaOCsPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorConcesionario(string U_A)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaAcuifero(int idOc)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaEstado(int idOc)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }

        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdMedidor(int IdMedidor)
        {
            throw new NotImplementedException();
        }

        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }
    }
}
