/*
 * Forwards failure-forecast queries to SJ_PrevisionFallas. A fresh service is created per call and
 * the date text and three limit values are passed through unchanged.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_PrevisionFallas
    {
        public List<MJ_PrevisionFallas> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            SJ_PrevisionFallas prevFallas = new SJ_PrevisionFallas();
            return prevFallas.lista(fecha, limiteRojo, limiteAmarillo, limiteVerde);
        }
        /// <summary>
        /// Same as lista, with idPrestadora added as a fifth argument. Limits are not validated or
        /// ordered here.
        /// </summary>
        public List<MJ_PrevisionFallas> listaXIdPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            SJ_PrevisionFallas prevFallas = new SJ_PrevisionFallas();
            return prevFallas.listaXIdPrestadora(fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora);
        }
    }
}
