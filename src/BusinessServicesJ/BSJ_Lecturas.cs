/*
 * Returns the readings of one meter identifier exactly as SJ_Lecturas gives them, with no
 * filtering or reshaping.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Lecturas
    {
        public List<Lectura> ObtenerLecturas(string medidor)
        {
            SJ_Lecturas servicesLecturas = new SJ_Lecturas();

            return servicesLecturas.ObtenerLecturas(medidor);
        }
    }
}
