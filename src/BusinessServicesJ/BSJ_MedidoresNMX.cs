/*
 * Passes each create, update, lookup and list request for MJ_MedidoresNMX records on to
 * SJ_MedidoresNMX. Every method builds a new SJ_MedidoresNMX, hands it the arguments unchanged and
 * returns its result as is. This class therefore keeps no state between calls and needs no order
 * of calls.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_MedidoresNMX
    {
        /// <summary>
        /// The model is not checked here. A null or incomplete model reaches the service exactly as
        /// given.
        /// </summary>
        public void agregar(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            fs.agregar(mj_master_medidoresNMX);
        }

        public void actualizar(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            fs.actualizar(mj_master_medidoresNMX);
        }

        /// <summary>
        /// Para actualizar solo el Id de la prestadora cuando se realiza el CambioDe us
        /// de prestadora.
        /// </summary>
        /// <param name="mj_master_medidoresNMX"></param>
        public void actualizarIdPrestadora(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            fs.actualizarIdPrestadora(mj_master_medidoresNMX);
        }

        /// <summary>
        /// The int from the service is returned with no adjustment. This layer adds no default and
        /// no increment.
        /// </summary>
        public int obtieneMaximo_IDLog()
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.obtieneMaximo_IDLog();
        }

        public List<MJ_MedidoresNMX> lista()
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.lista();
        }

        public List<MJ_MedidoresNMX> listaSinUnidaddeMedicion()
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.listaSinUnidaddeMedicion();
        }

        /// <summary>
        /// NoSerie is not trimmed or checked for empty here, so the matching rules are those of the
        /// service.
        /// </summary>
        public MJ_MedidoresNMX obtenerPorNoSerieMedidor(string NoSerie)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.obtenerPorNoSerieMedidor(NoSerie);
        }

        /// <summary>
        /// This looks up by record id. obtenerPorIdLog below looks up by log id. Both pass the int
        /// through unchanged.
        /// </summary>
        public MJ_MedidoresNMX obtenePorId(int id)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.obtenePorId(id);
        }
        public MJ_MedidoresNMX obtenerPorIdLog(int idLog)
        {
            SJ_MedidoresNMX fs = new SJ_MedidoresNMX();
            return fs.obtenerPorIdLog(idLog);
        }
    }
}
