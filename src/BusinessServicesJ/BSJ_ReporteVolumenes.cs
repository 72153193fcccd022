/*
 * Builds consumed-volume report lists by forwarding to a new SJ_ReporteVolumenes per call, with
 * arguments unchanged.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_ReporteVolumenes
    {
        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            SJ_ReporteVolumenes fs = new SJ_ReporteVolumenes();
            return fs.lista(fecha, limiteRojo, limiteAmarillo, limiteVerde);
        }
        /// <summary>
        /// Adds idPrestadora to the same date text and three limits as lista. Nothing is validated
        /// in this layer.
        /// </summary>
        public List<MJ_VolumenConsumido> listaXPrestadora
                                    (string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde,int idPrestadora)
        {
            SJ_ReporteVolumenes fs = new SJ_ReporteVolumenes();
            return fs.listaXPrestadora(fecha, limiteRojo, limiteAmarillo, limiteVerde,idPrestadora);
        }
    }
}
