using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    /// <summary>
    /// Data access for Cat_Rh. It can only add and list rows.
    /// </summary>
    public class SJ_Cat_Rh
    {
        public void agregar(MJ_Cat_Rh mj_cat_rh)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // An Id of 0 is sent as NULL, so the database decides the key. Any other Id is
                // inserted as given.
                con.Execute("INSERT INTO Cat_Rh (Id, Nombre) VALUES (NULLIF(@Id, 0), @Nombre)", mj_cat_rh);
            }
        }

        public List<MJ_Cat_Rh> listaCatRH()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Cat_Rh>("SELECT * FROM Cat_Rh ORDER BY Id").ToList();
            }
        }
    }
}
