using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_OrgCuenca
    {
        public void actualizar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Cat_OrgCuenca (Idoc, Id_Oc, CveEdo, Nom_oc) VALUES (@Idoc, @Id_Oc, @CveEdo, @Nom_oc)", mj_cat_orgcuenca);
            }
        }

        public void eliminarPorIdOc(int IdOc)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_OrgCuenca> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_OrgCuenca>("SELECT * FROM Cat_OrgCuenca ORDER BY Idoc").ToList();
            }
        }

        public List<MJ_Cat_OrgCuenca> listaOrgCuencaporEstado(string IdEdo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int IdOc)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_OrgCuenca obtenerPorId_Oc(int Id_Oc)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_OrgCuenca obtenerPorIdOc(int IdOc)
        {
            throw new NotImplementedException();
        }
    }
}
