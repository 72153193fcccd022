using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_v_IntrusionesTituloPrestadora
    {
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorPrestadoraEntreFechas(int? idPrestadora, DateTime fecha, DateTime fechaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_IntrusionesTituloPrestadora> listaPorTituloEntreFechas(int idTitulo, DateTime fecha, DateTime fechaFin)
        {
            throw new NotImplementedException();
        }
    }
}
