using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteCambiodeMedidor
    {
        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidor(DateTime FechaInicial, DateTime FechaFinal, int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidorSuperUsuario(DateTime FechaInicial, DateTime FechaFinal)
        {
            throw new NotImplementedException();
        }
    }
}
