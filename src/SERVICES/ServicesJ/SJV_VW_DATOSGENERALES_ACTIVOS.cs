/*
 * Queries the view VW_DATOSGENERALES_ACTIVOS through Dapper. Each method opens its own connection
 * from DataAccessManager.GetConnection and disposes it before returning, so calls share no
 * connection or state and may come in any order. The list methods filter on one column and return
 * every match, or an empty list when nothing matches. The two obtener methods return the row with
 * the lowest IdAprovechamiento, or null. Three methods select DISTINCT column subsets, which
 * leaves the unselected properties at their defaults.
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
    public class SJV_VW_DATOSGENERALES_ACTIVOS
    {
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS ORDER BY IdAprovechamiento").ToList();
            }
        }

        /// <summary>
        /// Returns one item per distinct Idprestadora, Idoc and Nom_oc combination. For example, 40
        /// matching rows spread over 2 Idoc values, each with one Nom_oc, yield 2 items, whose
        /// IdAprovechamiento is 0 and Titulo is null.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaOCsPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT Idprestadora, Idoc, Nom_oc FROM VW_DATOSGENERALES_ACTIVOS WHERE Idprestadora = @idPrestadora ORDER BY Idoc", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// Filters with SQL equality on U_A, so matching follows the database collation; a null U_A
        /// returns no rows, because a comparison with NULL is not true.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorConcesionario(string U_A)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE U_A = @U_A ORDER BY IdAprovechamiento", new { U_A }).ToList();
            }
        }

        /// <summary>
        /// Returns every row whose IdDl equals idDl, ordered by IdAprovechamiento, with all columns
        /// filled.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE IdDl = @idDl ORDER BY IdAprovechamiento", new { idDl }).ToList();
            }
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE Idoc = @idOc ORDER BY IdAprovechamiento", new { idOc }).ToList();
            }
        }

        /// <summary>
        /// Returns the distinct Idacuifero and Nom_acui pairs for one Idoc, ordered by Idacuifero;
        /// every other property except Idoc stays null or 0.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaAcuifero(int idOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT Idoc, Idacuifero, Nom_acui FROM VW_DATOSGENERALES_ACTIVOS WHERE Idoc = @idOc ORDER BY Idacuifero", new { idOc }).ToList();
            }
        }

        /// <summary>
        /// Returns the distinct Idedo and Estado pairs for one Idoc, ordered by Idedo; as in
        /// listaPorIdOcparaAcuifero, the unselected properties stay at their defaults.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaEstado(int idOc)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT Idoc, Idedo, Estado FROM VW_DATOSGENERALES_ACTIVOS WHERE Idoc = @idOc ORDER BY Idedo", new { idOc }).ToList();
            }
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdPrestadora(int idPrestadora)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE Idprestadora = @idPrestadora ORDER BY IdAprovechamiento", new { idPrestadora }).ToList();
            }
        }

        /// <summary>
        /// Uses the same filter and order as obtenerPorIdUM but returns every row for the Idum
        /// instead of only the first.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE Idum = @IdUM ORDER BY IdAprovechamiento", new { IdUM }).ToList();
            }
        }

        /// <summary>
        /// QueryFirstOrDefault keeps only the lowest-IdAprovechamiento row with this IdMedidor and
        /// drops any further matches; it returns null when none matches.
        /// </summary>
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdMedidor(int IdMedidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE IdMedidor = @IdMedidor ORDER BY IdAprovechamiento", new { IdMedidor });
            }
        }

        /// <summary>
        /// Gives the first item that listaPorIdUM would return for the same IdUM, or null when that
        /// list would be empty.
        /// </summary>
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdUM(int IdUM)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT * FROM VW_DATOSGENERALES_ACTIVOS WHERE Idum = @IdUM ORDER BY IdAprovechamiento", new { IdUM });
            }
        }
    }
}
