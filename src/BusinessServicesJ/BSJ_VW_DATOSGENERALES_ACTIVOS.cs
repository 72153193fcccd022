/*
 * Queries MJV_VW_DATOSGENERALES_ACTIVOS rows through SJV_VW_DATOSGENERALES_ACTIVOS, filtered by
 * prestadora, UM, meter, OC, DL or concesionario. Every method creates a new service, forwards its
 * single argument unchanged and returns the result directly. Nothing is cached, so repeated calls
 * query again, and any call order is allowed.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_VW_DATOSGENERALES_ACTIVOS
    {
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> lista()
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.lista();
        }
        /// <summary>
        /// This and listaPorIdPrestadora take the same id but call different service methods.
        /// Choose by the service method needed, not by the argument.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaOCsPorIdPrestadora(int idPrestadora)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaOCsPorIdPrestadora(idPrestadora);
        }
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdPrestadora(int idPrestadora)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// listaPorIdUM returns a list, while obtenerPorIdUM below returns one model for the same
        /// key.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int IdUM)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIdUM(IdUM);
        }
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdUM(int IdUM)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.obtenerPorIdUM(IdUM);
        }
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdMedidor(int IdMedidor)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.obtenerPorIdMedidor(IdMedidor);
        }
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIdOc(idOc);
        }
        /// <summary>
        /// This method and listaPorIdOcparaAcuifero take the same idOc as listaPorIdOc, but each
        /// calls its own service method.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaEstado(int idOc)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIdOcparaEstado(idOc);
        }
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaAcuifero(int idOc)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIdOcparaAcuifero(idOc);
        }
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorIddl(idDl);
        }
        /// <summary>
        /// U_A is forwarded as given, with no trimming or empty check.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorConcesionario(string U_A)
        {
            SJV_VW_DATOSGENERALES_ACTIVOS fs = new SJV_VW_DATOSGENERALES_ACTIVOS();
            return fs.listaPorConcesionario(U_A);
        }
    }
}
