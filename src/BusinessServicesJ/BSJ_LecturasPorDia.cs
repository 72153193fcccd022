/*
 * Computes reading totals, missing readings and completion ratios over a list of readings loaded
 * once in the constructor. The constructor overload used decides the query: one date, a date and a
 * meter, or a date range with a giro, group or use-type id. The count, filter and ratio methods
 * all read that cached list l, which may be narrowed to one provider or title. A missing reading
 * is one whose Lectura is null. The listaPorFecha_* methods query the view directly and return the
 * result without replacing l.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_LecturasPorDia
    {
        DateTime fecha;
        DateTime fecha_ini;
        DateTime fecha_fin;
        /// <summary>
        /// Only the constructors set this list, and every total, missing, completed and ratio
        /// method reads it, so results reflect the data as it stood when the object was built.
        /// </summary>
        private List<MJV_V_LecturasPorAprovechamiento> l;
        private int idMedidor;
        private int idTitulo;
        private int idAprovechamiento;
        private int idGiro;
        private int idGrupo;
        private int idTipoUso;

        /// <summary>
        /// Building an instance queries the readings view, so each new instance costs one query.
        /// </summary>
        public BSJ_LecturasPorDia(DateTime fecha)
        {
            this.fecha = fecha;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            this.l = sj.listaPorFecha(fecha);

        }

        /// <summary>
        /// Loads only one meter's readings for the date, so the totals and ratios then describe
        /// that meter alone.
        /// </summary>
        public BSJ_LecturasPorDia(DateTime fecha,int idMedidor)
        {
            this.fecha = fecha;
            this.idMedidor = idMedidor;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            this.l = sj.listaPorFecha_IDMedidor(fecha, idMedidor);
        }


        /// <summary>
        /// Range overload keyed by giro, with the start and end dates passed to the view query as
        /// given.
        /// </summary>
        public BSJ_LecturasPorDia(DateTime fecha_ini, DateTime fecha_fin, int idGiro)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idGiro = idGiro;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            this.l = sj.listaPorFecha_IDGiro(fecha_ini, fecha_fin, idGiro);

        }

        /// <summary>
        /// The argument count alone picks the filter: (ini, fin, 4) filters by giro, (ini, fin, 4,
        /// 0) by group, and (ini, fin, 4, 0, 0) by use type. The value passed as valor does not
        /// change the query.
        /// </summary>
        public BSJ_LecturasPorDia(DateTime fecha_ini, DateTime fecha_fin, int idGrupo, int valor)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idGrupo = idGrupo;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            this.l = sj.listaPorFecha_IDGrupo(fecha_ini, fecha_fin, idGrupo);
        }

        /// <summary>
        /// Two trailing ints select this use-type overload, and their values do not reach the
        /// query.
        /// </summary>
        public BSJ_LecturasPorDia(DateTime fecha_ini, DateTime fecha_fin, int idTipoUso, int valor, int valor2)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idTipoUso = idTipoUso;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            this.l = sj.listaPorFecha_IDTipoUso(fecha_ini, fecha_fin, idTipoUso);
        }







        /// <summary>
        /// Queries and returns directly without replacing l, so the count and ratio methods keep
        /// using the constructor's data. It does overwrite the fecha and idTitulo fields.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTitulo(DateTime fecha, int id_Titulo)
        {
            this.fecha = fecha;
            this.idTitulo = id_Titulo;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            return sj.listaPorFecha_IDTitulo(fecha, id_Titulo);
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDAprovechamiento(DateTime fecha, int idAprovechamiento)
        {
            this.fecha = fecha;
            this.idAprovechamiento = idAprovechamiento;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            return sj.listaPorFecha_IDAprovechamiento(fecha, idAprovechamiento);
        }

        /// <summary>
        /// Follows the same pattern as the other listaPorFecha methods: the result is returned and
        /// l stays unchanged.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGiro(DateTime fecha_ini, DateTime fecha_fin, int idGiro)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idGiro = idGiro;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            return sj.listaPorFecha_IDGiro(fecha_ini, fecha_fin, idGiro);

        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGrupo(DateTime fecha_ini, DateTime fecha_fin, int idGrupo)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idGrupo = idGrupo;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            return sj.listaPorFecha_IDGrupo(fecha_ini, fecha_fin, idGrupo);

        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTipoUso(DateTime fecha_ini, DateTime fecha_fin, int idTipoUso)
        {
            this.fecha_ini = fecha_ini;
            this.fecha_fin = fecha_fin;
            this.idTipoUso = idTipoUso;

            SJV_VW_LecturasPorAprovechamiento sj = new SJV_VW_LecturasPorAprovechamiento();
            return sj.listaPorFecha_IDTipoUso(fecha_ini, fecha_fin, idTipoUso);
        }



        /// <summary>
        /// Returns the cached list itself, not a copy, so a caller that adds or removes items
        /// changes every later count and ratio on this instance.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> lecturasTotales()
        {
            return l;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasFaltantes()
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            // Keeps the order of l. Each call scans the whole list again, so repeated count calls
            // repeat the scan.
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                if (item.Lectura == null)
                    list.Add(item);

            }
            return list;
        }

        /// <summary>
        /// Takes exactly the rows lecturasFaltantes skips, so for any instance missing plus
        /// completed equals total.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> lecturasCompletadas()
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                if (item.Lectura != null)
                    list.Add(item);

            }
            return list;
        }

        public int cantidadDeLecturasTotales()
        {
            return lecturasTotales().Count;
        }

        public int cantidadDeLecturasFaltantes()
        {
            return lecturasFaltantes().Count;
        }

        public int cantidadDeLecturasCompletadas()
        {
            return lecturasCompletadas().Count;
        }

        /// <summary>
        /// Gives a fraction from 0 to 1, not a percentage: 2 missing out of 8 gives 0.25. With no
        /// readings the float division is 0/0, which yields NaN instead of throwing.
        /// </summary>
        public float porcentajeDeLecturasFaltantes()
        {
            return ((float)cantidadDeLecturasFaltantes() / (float)cantidadDeLecturasTotales());

        }

        /// <summary>
        /// Complements the missing ratio when readings exist: 6 completed out of 8 gives 0.75, and
        /// the two ratios sum to 1 up to float rounding.
        /// </summary>
        public float porcentajeDeLecturasCompletadas()
        {
            return ((float)cantidadDeLecturasCompletadas() / (float)cantidadDeLecturasTotales());
        }

        //Prestadora
        public List<MJV_V_LecturasPorAprovechamiento> lecturasTotalesPorPrestadora(int idPrestadora)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {
                // Lifted comparison: rows with a null IdPrestadora never match, even when
                // idPrestadora is 0.
                if (idPrestadora == item.IdPrestadora)
                {
                    list.Add(item);
                }

            }
            return list;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasFaltantesPorPrestadora(int idPrestadora)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                // Uses the same provider match as lecturasTotalesPorPrestadora, so rows with a
                // null IdPrestadora are never counted, and adds the null-reading test.
                if (item.IdPrestadora == idPrestadora && item.Lectura == null)
                    list.Add(item);

            }
            return list;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasCompletadasPorPrestadora(int idPrestadora)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                if (item.IdPrestadora == idPrestadora && item.Lectura != null)
                    list.Add(item);

            }
            return list;
        }

        /// <summary>
        /// Builds the filtered list and uses only its size. Each provider ratio calls two such
        /// counts, so one ratio scans l twice.
        /// </summary>
        public int cantidadDeLecturasTotalesPorPrestadora(int idPrestadora)
        {
            return lecturasTotalesPorPrestadora(idPrestadora).Count;
        }

        public int cantidadDeLecturasFaltantesPorPrestadora(int idPrestadora)
        {
            return lecturasFaltantesPorPrestadora(idPrestadora).Count;
        }

        public int cantidadDeLecturasCompletadasPorPrestadora(int idPrestadora)
        {
            return lecturasCompletadasPorPrestadora(idPrestadora).Count;
        }

        /// <summary>
        /// Both counts use the same provider filter. A provider with no rows in l gives 0/0 and so
        /// NaN, and 1 missing out of 4 gives 0.25.
        /// </summary>
        public float porcentajeDeLecturasFaltantesPorPrestadora(int idPrestadora)
        {
            return ((float)cantidadDeLecturasFaltantesPorPrestadora(idPrestadora) / (float)cantidadDeLecturasTotalesPorPrestadora(idPrestadora));

        }

        public float porcentajeDeLecturasCompletadasPorPrestadora(int idPrestadora)
        {
            return ((float)cantidadDeLecturasCompletadasPorPrestadora(idPrestadora) / (float)cantidadDeLecturasTotalesPorPrestadora(idPrestadora));
        }

        //Titulo
        public List<MJV_V_LecturasPorAprovechamiento> lecturasTotalesPorIdTitulo(int idTitulo)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {
                // Lifted comparison: a row with a null IdTitulo never matches.
                if (idTitulo == item.IdTitulo)
                {
                    list.Add(item);
                }

            }
            return list;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasFaltantesPorIdTitulo(int idTitulo)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                // A null IdTitulo never matches here either, so title counts leave out rows that
                // have no title.
                if (item.IdTitulo == idTitulo && item.Lectura == null)
                    list.Add(item);

            }
            return list;
        }

        public List<MJV_V_LecturasPorAprovechamiento> lecturasCompletadasPorIdTitulo(int idTitulo)
        {
            List<MJV_V_LecturasPorAprovechamiento> list = new List<MJV_V_LecturasPorAprovechamiento>();
            foreach (MJV_V_LecturasPorAprovechamiento item in l)
            {

                if ((item.IdTitulo == idTitulo && item.Lectura != null))
                    list.Add(item);

            }
            return list;
        }

        public int cantidadDeLecturasTotalesPorTitulo(int idTitulo)
        {
            return lecturasTotalesPorIdTitulo(idTitulo).Count;
        }

        public int cantidadDeLecturasFaltantesPorTitulo(int idTitulo)
        {
            return lecturasFaltantesPorIdTitulo(idTitulo).Count;
        }

        public int cantidadDeLecturasCompletadasPorTitulo(int idTitulo)
        {
            return lecturasCompletadasPorIdTitulo(idTitulo).Count;
        }

        /// <summary>
        /// As with the provider ratio, a title with no rows in l returns NaN instead of throwing.
        /// </summary>
        public float porcentajeDeLecturasFaltantesPorTitulo(int idTitulo)
        {
            return ((float)cantidadDeLecturasFaltantesPorTitulo(idTitulo) / (float)cantidadDeLecturasTotalesPorTitulo(idTitulo));

        }

        public float porcentajeDeLecturasCompletadasPorIdTitulo(int idTitulo)
        {
            return ((float)cantidadDeLecturasCompletadasPorTitulo(idTitulo) / (float)cantidadDeLecturasTotalesPorTitulo(idTitulo));
        }



    }
}
