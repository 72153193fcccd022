/*
 * Works on the readings of one entity for one month, fixed by the constructor. The public methods
 * list those readings, list the failures among them (rows with a null Lectura), count the
 * failures, or test them against a limit. The failure methods go through private overloads that
 * take the same id, year and month as parameters, and every call queries the readings view again.
 * Two lookup methods fetch a single reading by meter and date or by log and date, and they ignore
 * the stored values.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_LecturasPorAprovechamientoMes
    {

        private string id_aprovechamiento;
        private int anio;
        private int mes;

        /// <summary>
        /// Values are stored as given, so a month out of range or an unknown id reaches the query
        /// unchanged.
        /// </summary>
        public BSJ_LecturasPorAprovechamientoMes(string id_aprovechamiento, int anio, int mes)
        {
            this.id_aprovechamiento = id_aprovechamiento;
            this.anio = anio;
            this.mes = mes;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasAprovMes()
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.listaLecturasDelMesPorAprovechamiento(this.id_aprovechamiento, this.anio, this.mes);
        }
        private List<MJV_V_LecturasPorAprovechamiento> lecturasAprovMes(string id_aprovechamiento, int anio, int mes)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.listaLecturasDelMesPorAprovechamiento(id_aprovechamiento, anio, mes);
        }

        /// <summary>
        /// Keeps the failing rows in query order, and a month without readings gives an empty list.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> fallasPorAprovechamientoMes()
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            List<MJV_V_LecturasPorAprovechamiento> l = lecturasAprovMes(this.id_aprovechamiento, this.anio, this.mes);
                        foreach (MJV_V_LecturasPorAprovechamiento col in l)
                        {
                            if (col.Lectura == null)
                                 list.Add(col);
                        }
            return list;
        }
        private List<MJV_V_LecturasPorAprovechamiento> fallasPorAprovechamientoMes(string id_aprovechamiento,int anio,int mes)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            List<MJV_V_LecturasPorAprovechamiento> l = lecturasAprovMes(id_aprovechamiento,anio,mes);
            foreach (MJV_V_LecturasPorAprovechamiento col in l)
            {
                if (col.Lectura == null)
                    list.Add(col);
            }
            return list;
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdMedidorFecha(int idMedidor, DateTime fecha)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.obtenerPorIdMedidorFecha(idMedidor, fecha);

        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogYFecha(int idLogs, DateTime fecha)
        {
            SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
            return l.obtenerPorIdLogYFecha(idLogs, fecha);

        }

        /// <summary>
        /// Returns true when the failure count reaches the limit: with limit 3, three failures give
        /// true and two give false. A limit of 0 or below is always met.
        /// </summary>
        public bool limiteDeFallas(int limiteDeFallas)
        {
            bool v = false;
            if (!(fallasPorAprovechamientoMes(this.id_aprovechamiento, this.anio, this.mes).Count < limiteDeFallas))
                v = true;

            return v;
        }
        private int conteoFallasPorAprovechamientoMes(string id_aprovechamiento, int anio, int mes)
        {
            return fallasPorAprovechamientoMes(id_aprovechamiento,anio,mes).Count;
        }
        /// <summary>
        /// Runs the query and the null scan again on every call instead of reusing an earlier
        /// result.
        /// </summary>
        public int conteoFallasPorAprovechamientoMes()
        {
            return  fallasPorAprovechamientoMes(id_aprovechamiento, anio, mes).Count;
        }

    }
}
