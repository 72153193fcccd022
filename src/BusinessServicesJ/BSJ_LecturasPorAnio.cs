/*
 * Returns one log id's readings between two dates from the readings view.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_LecturasPorAnio
    {

        private string id_aprovechamiento;

        private DateTime fechaInicial;
        private DateTime fechaFinal;


        /// <summary>
        /// Both dates reach listaPorIdlogEntreFechas unchanged, so that query decides whether the
        /// bounds are inclusive.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> lecturasAprovAnual(int idlog,DateTime fechaI, DateTime fechaf)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.listaPorIdlogEntreFechas(idlog, fechaI, fechaf);
        }

    }
}
