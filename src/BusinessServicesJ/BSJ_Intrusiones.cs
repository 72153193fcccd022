/*
 * Gives intrusion alarms for one day. intrusionesPorDia takes type "I" alarms for a date from
 * SJ_Alarmas and drops repeats by Id_Logs. The other list methods query a view by provider or
 * title from fecha to one day later, and the count methods return the size of those lists.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Intrusiones
    {
        public List<MJ_Alarmas> intrusionesPorDia(DateTime fecha)
        {
            List<MJ_Alarmas> intrusiones = new List<MJ_Alarmas>();

            SJ_Alarmas sj = new SJ_Alarmas();

            List<MJ_Alarmas> l = sj.listaPorTipoFecha("I", fecha);

            // Keeps the first alarm for each Id_Logs in original order, so Id_Logs 5, 7, 5 gives 5
            // and 7. Each alarm scans the kept list, so cost grows with the square of the count.
            foreach(MJ_Alarmas i in l)
            {
                int j=0;
                foreach(MJ_Alarmas x in intrusiones){
                    if (x.Id_Logs == i.Id_Logs)
                        j=1;
                }
                if(j==0)
                    intrusiones.Add(i);
            }

            return intrusiones;
        }

        public List<MJV_V_IntrusionesTituloPrestadora> intrusionesPorDiaPrestadora(int? idPrestadora, DateTime fecha)
        {
            SJV_v_IntrusionesTituloPrestadora services = new SJV_v_IntrusionesTituloPrestadora();
            // If fecha carries a time of day, the window runs 24 hours from that time rather than
            // from midnight.
            return services.listaPorPrestadoraEntreFechas(idPrestadora, fecha, fecha.AddDays(1));
        }

        public List<MJV_V_IntrusionesTituloPrestadora> intrusionesPorDiaTitulo(int idTitulo, DateTime fecha)
        {
            SJV_v_IntrusionesTituloPrestadora services = new SJV_v_IntrusionesTituloPrestadora();
            return services.listaPorTituloEntreFechas(idTitulo, fecha, fecha.AddDays(1));
        }

        public int cuentaIntrusionesPorDiaPorPrestadora(int? idPrestadora, DateTime fecha)
        {
            return intrusionesPorDiaPrestadora(idPrestadora, fecha).Count;
        }

        public int cuantaIntrusionesPorDiaPorTitulo(int idTitulo, DateTime fecha)
        {
            return intrusionesPorDiaTitulo(idTitulo, fecha).Count;
        }


    }
}
