/*
 * Forwards U_A and Fecha to a new SJ_V110 and returns its MJ_V110 list unchanged.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_V110
    {
        public List<MJ_V110> lista(string U_A, DateTime Fecha)
        {
            SJ_V110 services = new SJ_V110();
            return services.lista(U_A, Fecha);
        }
    }
}
