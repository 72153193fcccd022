/*
 * Lists rows of VW_V188_Detalle, either all of them or those of one IdDl, Idoc or IdPrestadora,
 * sorted by IdAprovechamiento. Each row carries both the numeric IdAprovechamiento and the text
 * Id_aprovechamiento. Each call opens and disposes its own connection.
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
    public class SJV_VW_V188_Detalle
    {
        public List<MJV_V188_Detalle> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Only the five listed columns are selected, so other MJV_V188_Detalle properties
                // stay at their defaults. Sorting by IdAprovechamiento alone leaves rows that
                // share that value in no guaranteed order.
                return con.Query<MJV_V188_Detalle>("SELECT IdAprovechamiento, Id_aprovechamiento, IdPrestadora, Idoc, IdDl FROM VW_V188_Detalle ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJV_V188_Detalle> listaporIdDL(int IdDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188_Detalle>("SELECT IdAprovechamiento, Id_aprovechamiento, IdPrestadora, Idoc, IdDl FROM VW_V188_Detalle WHERE IdDl = @IdDL ORDER BY IdAprovechamiento", new { IdDL }).ToList();
            }
        }

        public List<MJV_V188_Detalle> listaporIdOC(int IdOC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188_Detalle>("SELECT IdAprovechamiento, Id_aprovechamiento, IdPrestadora, Idoc, IdDl FROM VW_V188_Detalle WHERE Idoc = @IdOC ORDER BY IdAprovechamiento", new { IdOC }).ToList();
            }
        }

        public List<MJV_V188_Detalle> listaporIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188_Detalle>("SELECT IdAprovechamiento, Id_aprovechamiento, IdPrestadora, Idoc, IdDl FROM VW_V188_Detalle WHERE IdPrestadora = @idPrestadora ORDER BY IdAprovechamiento", new { idPrestadora }).ToList();
            }
        }
    }
}
