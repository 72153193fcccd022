using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_DirLocal
    {
        public void actualizar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Cat_DirLocal (IdDl, Idoc, DirLocal) VALUES (NULLIF(@IdDl, 0), @Idoc, @DirLocal)", mj_cat_dirlocal);
            }
        }

        public void eliminarPorIdDl(int IdDl)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_DirLocal> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_DirLocal>("SELECT * FROM Cat_DirLocal ORDER BY IdDl").ToList();
            }
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {
            throw new NotImplementedException();
        }
    }
}
