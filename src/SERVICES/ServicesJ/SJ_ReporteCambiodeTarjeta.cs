using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteCambiodeTarjeta
    {
        public List<MJ_ReporteCambioTarjeta> CargaReporte(DateTime FechaInicial, DateTime FechaFinal, int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_ReporteCambioTarjeta> CargarReporteSuperusuario(DateTime FechaInicial, DateTime FechaFinal)
        {
            throw new NotImplementedException();
        }
    }
}
