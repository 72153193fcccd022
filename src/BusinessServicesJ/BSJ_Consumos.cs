/*
 * Returns the meter readings that a new SJ_Consumos instance gives for the medidor string.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Consumos
    {
        public List<Lectura> ObtenerConsumos(string medidor)
        {

            SJ_Consumos c = new SJ_Consumos();
            return c.ObtenerConsumos(medidor);

        }
    }
}
