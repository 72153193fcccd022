using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_PrestadorasServicio
    {
        public void actualizar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Cat_PrestadorasServicio (Id, NombrePrestadora) VALUES (NULLIF(@Id, 0), @NombrePrestadora)", mj_cat_prestadorasservicio);
            }
        }

        public void eliminarPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_PrestadorasServicio> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_PrestadorasServicio>("SELECT * FROM Cat_PrestadorasServicio ORDER BY Id").ToList();
            }
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int Id)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
