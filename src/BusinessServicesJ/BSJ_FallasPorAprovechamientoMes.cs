/*
 * Reports the number of failed readings per log between two dates, either for every active
 * aprovechamiento or for one given idlog. Both methods delegate the count to
 * BSJ_CuentaFallas.cantidadDeFallasPorIdLogEntreFechas. The dates are passed on unchanged, so the
 * range is whatever the caller supplies.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System;
    using System.Collections.Generic;

    public class BSJ_FallasPorAprovechamientoMes
    {
        public List<DTO_IdlogCantidadDeFallas> fallasPorAprovechamientoMes(DateTime fecha1, DateTime fecha2)
        {
            List<DTO_IdlogCantidadDeFallas> lista = new List<DTO_IdlogCantidadDeFallas>();
            SJ_Master_Aprovechamientos aprovStatus = new SJ_Master_Aprovechamientos();
            List<MJ_Master_Aprovechamientos> aprovActivos = aprovStatus.listaDeAprovechamientosActivos();
            BSJ_CuentaFallas fallasPorAprovech;
            SJV_VW_IdlogIdum idlogidum = new SJV_VW_IdlogIdum();
            // Resolves each active aprovechamiento's Idum to an Idlog before counting, giving one
            // entry per active row in the order the service returned them.
            foreach (MJ_Master_Aprovechamientos item in aprovActivos)
            {
                int cantFallas;
                fallasPorAprovech = new BSJ_CuentaFallas();
                int idlog = idlogidum.obtenerPorIdum(item.Idum).Idlog;
                cantFallas = fallasPorAprovech.cantidadDeFallasPorIdLogEntreFechas(idlog, fecha1, fecha2);
                lista.Add(new DTO_IdlogCantidadDeFallas(idlog, cantFallas));
            }
            return lista;
        }
        /// <summary>
        /// Returns a list holding exactly one entry for the given idlog, even when that log has no
        /// failures.
        /// </summary>
        public List<DTO_IdlogCantidadDeFallas> fallasPorAprovechamientoIdLogsMes(DateTime fecha1, DateTime fecha2, int idlog)
        {
            List<DTO_IdlogCantidadDeFallas> lista = new List<DTO_IdlogCantidadDeFallas>();
            BSJ_CuentaFallas fallasPorAprovech;
            fallasPorAprovech = new BSJ_CuentaFallas();
            int cantFallas = fallasPorAprovech.cantidadDeFallasPorIdLogEntreFechas(idlog, fecha1, fecha2);
            lista.Add(new DTO_IdlogCantidadDeFallas(idlog, cantFallas));
            return lista;
        }
    }
}
