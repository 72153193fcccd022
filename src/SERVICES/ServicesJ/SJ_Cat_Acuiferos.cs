using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Acuiferos
    {
        public void actualizar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Cat_Acuiferos (Idacuifero, CveEdo, Nom_acui) VALUES (@Idacuifero, @CveEdo, @Nom_acui)", mj_cat_acuiferos);
            }
        }

        public void eliminarPorIdAcuifero(int IdAcuifero)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_Acuiferos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Acuiferos>("SELECT * FROM Cat_Acuiferos ORDER BY Idacuifero").ToList();
            }
        }

        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(string IdEdo)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int IdAcuifero)
        {
            throw new NotImplementedException();
        }
    }
}
