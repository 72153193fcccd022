/*
 * Inserts one provider–exploitation pair into Rel_IdPrestadora_IdAprovechamiento. Nothing here
 * checks for duplicate pairs. The tests use such a link to list an exploitation with no
 * IdPrestadora of its own under a provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public void agregar(MJ_Rel_IdPrestadora_IdAprovechamiento mj_rel_idprestadora_idaprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Rel_IdPrestadora_IdAprovechamiento (IdPrestadora, IdAprovechamiento) VALUES (@IdPrestadora, @IdAprovechamiento)", mj_rel_idprestadora_idaprovechamiento);
            }
        }
    }
}
