/*
 * Returns one title's readings between two dates by passing both straight to
 * listaPorIdTituloEntreFechas, so the span is whatever the caller gives and need not be a month.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_LecturasPorTituloMes
    {


        public List<MJV_V_LecturasPorAprovechamiento> lecturasConcesionMes(int id_Titulo, DateTime fechaInicial, DateTime fechaFinal)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.listaPorIdTituloEntreFechas(id_Titulo, fechaInicial, fechaFinal);

        }


    }
}
