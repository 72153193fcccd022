/*
 * Fetches an entity's readings for a month, takes the unit id Idum from the first reading, and
 * fetches that unit's maintenance records for the same month. The records stay in a local variable
 * and the method returns nothing.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_LecturasPorMes
    {

        private void lecturasDelMesPorAprovechamiento(string id_aprovechamiento, int anio, int mes)
        {

        }
        
        public void consumosDelMesPorAprovechamiento (string id_aprovechamiento, int anio, int mes)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            SJ_Master_Mantenimiento ms = new SJ_Master_Mantenimiento();

            List<MJV_V_LecturasPorAprovechamiento> lecturas = l.listaLecturasDelMesPorAprovechamiento(id_aprovechamiento, anio, mes);

            // With no readings for the month there is no unit to look up.
            if (lecturas.Count == 0)
                return;
            // The Idum values of later rows are not checked.
            int idum = lecturas[0].Idum;
            List<MJ_Master_Mantenimiento> mm = ms.manteniminetosDelMesPorIdUM(idum, anio, mes);
        }

    }
}
