/*
 * Lists the meter roll from Vw_Padron_Medidores_Anexo, either all rows or one provider's, reading
 * five fixed columns and sorting by ID_Medidor. Each call opens and disposes its own connection.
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
    public class SJV_Vw_Padron_Medidores_Anexo
    {
        public List<MJV_Vw_Padron_Medidores_Anexo> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Properties of MJV_Vw_Padron_Medidores_Anexo outside these five columns stay at
                // their defaults.
                return con.Query<MJV_Vw_Padron_Medidores_Anexo>("SELECT ID_Medidor, Serie_medidor, IdPrestadora, Id_Aprovechamiento, Titulo FROM Vw_Padron_Medidores_Anexo ORDER BY ID_Medidor").ToList();
            }
        }

        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_Vw_Padron_Medidores_Anexo>("SELECT ID_Medidor, Serie_medidor, IdPrestadora, Id_Aprovechamiento, Titulo FROM Vw_Padron_Medidores_Anexo WHERE IdPrestadora = @idPrestadora ORDER BY ID_Medidor", new { idPrestadora }).ToList();
            }
        }
    }
}
