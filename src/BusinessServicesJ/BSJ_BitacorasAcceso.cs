using System;
using System.Collections.Generic;
using DAO;
using BUSSINESS_SERVICES;
using SERVICES;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_BitacorasAcceso
    {   
        /// <summary>
        /// Carga el grid con las bitacoras de acceso.
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="Date2"></param>
        /// <returns></returns>
        public List<MJ_BitacoraAccesos> CargaGrid(DateTime Date, DateTime Date2)
        {
            SJ_BitacorasAcceso sj_bitacorasacceso = new SJ_BitacorasAcceso();
            // Both dates are passed through as given. Whether the range bounds are inclusive is
            // decided by the service.
            return sj_bitacorasacceso.CargaGrid(Date, Date2);
        }
    }
}
