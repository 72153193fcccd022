/*
 * Lists rows of the VW_V188 view, either all of them or those of one IdDl, Idoc or IdPrestadora.
 * Every query reads the same four columns and sorts by IdPrestadora, Idoc, IdDl. Each method opens
 * and disposes its own connection and returns an empty list when nothing matches.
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
    public class SJV_VW_V188
    {
        public List<MJV_V188> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                // Because the columns are named explicitly, only these four properties of MJV_V188
                // are filled, and any other property keeps its default value.
                return con.Query<MJV_V188>("SELECT IdPrestadora, Idoc, IdDl, Aprovechamientos FROM VW_V188 ORDER BY IdPrestadora, Idoc, IdDl").ToList();
            }
        }

        public List<MJV_V188> listaporIdDL(int IdDL)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188>("SELECT IdPrestadora, Idoc, IdDl, Aprovechamientos FROM VW_V188 WHERE IdDl = @IdDL ORDER BY IdPrestadora, Idoc, IdDl", new { IdDL }).ToList();
            }
        }

        public List<MJV_V188> listaporIdOC(int IdOC)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188>("SELECT IdPrestadora, Idoc, IdDl, Aprovechamientos FROM VW_V188 WHERE Idoc = @IdOC ORDER BY IdPrestadora, Idoc, IdDl", new { IdOC }).ToList();
            }
        }

        public List<MJV_V188> listaporIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_V188>("SELECT IdPrestadora, Idoc, IdDl, Aprovechamientos FROM VW_V188 WHERE IdPrestadora = @idPrestadora ORDER BY IdPrestadora, Idoc, IdDl", new { idPrestadora }).ToList();
            }
        }
    }
}
