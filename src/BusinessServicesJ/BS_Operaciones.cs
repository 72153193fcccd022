/*
 * Builds three reports over a date range from meter logs, daily readings and maintenance records.
 * listaResumen asks the log service for logs with status "A", counts each log's failures in the
 * range and groups the logs by that count. listaConteoMantenimiento and ReporteOperaciones both
 * walk the range one day at a time, including both ends, and query that day's maintenance records.
 * ReporteOperaciones also pulls the day's reading totals and looks up a meter serial for each
 * listed record. The fields mm and lecturasPorDia are replaced on every day of those loops, so no
 * state carries from one day to the next through them.
 */
using BUSSINESS_SERVICES.DTOs;
using DAO;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BS_Operaciones
    {
        private List<MJ_ReporteOperaciones> lista = new List<MJ_ReporteOperaciones>();
        SJ_Master_Lecturas sj_ml = new SJ_Master_Lecturas();
        /// <summary>
        /// Log service whose listaporEstatus supplies the logs that listaResumen counts failures
        /// for.
        /// </summary>
        private BSJ_Master_Ilogs bsj_mi = new BSJ_Master_Ilogs();
        /// <summary>
        /// Reassigned for each day in ReporteOperaciones, so every count and percentage in a day
        /// row comes from the instance built for that date.
        /// </summary>
        private BSJ_LecturasPorDia lecturasPorDia;
        /// <summary>
        /// Maintenance service, created anew for each day in both day loops.
        /// </summary>
        private SJ_Master_Mantenimiento mm;


        /// <summary>
        /// Returns one row for each failure count from 1 up to the highest count seen, skipping
        /// counts no log has. Each row gives how many active logs had exactly that count and their
        /// share of all active logs. Logs with zero failures get no row but still count in the
        /// denominator. Example: four active logs with 2, 0, 2 and 1 failures give the rows (1, 1,
        /// 25.0) and (2, 2, 50.0).
        /// </summary>
        public List<MJ_ReporteOperacionesResumen> listaResumen(DateTime _fecha1, DateTime _fecha2)
        {
            List < MJ_ReporteOperacionesResumen> listaOR = new List<MJ_ReporteOperacionesResumen>();
            List<MJ_Master_Ilogs> listaILogs = new List<MJ_Master_Ilogs>();
            MJ_ConteoFallasIdLogs conteoFalloPorIdLogs;
            List<MJ_ConteoFallasIdLogs> listaConteoFIL = new List<MJ_ConteoFallasIdLogs>();
            MJ_ReporteOperacionesResumen ror;
            int idLogs = 0;
            int cantidaFallos = 0;
            BSJ_CuentaFallas cuentaFallas = new BSJ_CuentaFallas();
            // Stays 0 when there are no active logs, so the loop below runs no times and the
            // percentage never divides by a zero total.
            int Max = 0;

            listaILogs = bsj_mi.listaporEstatus("A");
            int totalLogsActivos = listaILogs.Count;
            //Obtener cantidad de fallos por medidor
            foreach (MJ_Master_Ilogs id in listaILogs)
            {
                idLogs = id.Id_logs;
                // Makes one failure query for each active log, using the same range for every log.
                cantidaFallos = cuentaFallas.cantidadDeFallasPorIdLogEntreFechas(idLogs, _fecha1, _fecha2);
                conteoFalloPorIdLogs = new MJ_ConteoFallasIdLogs();
                conteoFalloPorIdLogs.Id_logs = idLogs;
                conteoFalloPorIdLogs.Fallas = cantidaFallos;
                listaConteoFIL.Add(conteoFalloPorIdLogs);
            }

            //Buscar el número para la tabla
            if (listaConteoFIL.Count > 0)
                Max = listaConteoFIL.Max(x => x.Fallas);

            //Generar el la lista resumen para la tabla del reporte
            int cantidadDeMedidores = 0;

            // Starts at 1, so logs with no failures in the range never form a row of their own.
            for (int i = 1; i <= Max; i++)
            {
                foreach (MJ_ConteoFallasIdLogs item in listaConteoFIL)
                {
                    if (item.Fallas == i)
                    {
                        cantidadDeMedidores++;
                    }
                }
                if (cantidadDeMedidores > 0)
                {
                    ror = new MJ_ReporteOperacionesResumen();
                    ror.NoLecturas = i;
                    ror.Medidores = cantidadDeMedidores;
                    // Casting to float before dividing avoids integer division. One log out of 3
                    // gives 33.333… and rounds to 33.3.
                    ror.Porcentaje = (float)Math.Round((float)cantidadDeMedidores / totalLogsActivos * 100, 1);
                    listaOR.Add(ror);
                }
                // Reset for each count, so each row tallies only the logs with exactly i failures.
                cantidadDeMedidores = 0;
            }

            return listaOR;

        }

        //Conteo de mantenimiento por día 
        public List<MJ_ConteosMantenimientos> listaConteoMantenimiento(DateTime _fecha1, DateTime _fecha2)
        {
            
            // Each day from _fecha1 to _fecha2 yields zero to three rows. A day gives none when it
            // has no records or the service returns null. A single record gives one row with Total
            // 1. Several records give one row per event type present. Porcentaje is left at 0 in
            // every row. Example: a day with records of types 1, 1 and 3 gives "Cambio de Medidor"
            // with Total 2 and "Sincronización" with Total 1.
            List<MJ_ConteosMantenimientos> lista = new List<MJ_ConteosMantenimientos>();
            MJ_ConteosMantenimientos c;
            int tipoEvento = 0;
            string evento = "";
            int conteoTarjeta = 0;
            int conteoMedidor = 0;
            int conteoSincronizacion = 0;
            List<MJ_Master_Mantenimiento> listaMMM = new List<MJ_Master_Mantenimiento>();

            // _fecha1 is the loop cursor. DateTime is a value type, so advancing it here leaves
            // the caller's value unchanged.
            while (_fecha1 <= _fecha2)
            {
                c = new MJ_ConteosMantenimientos();

                mm = new SJ_Master_Mantenimiento();
                listaMMM = mm.mantenimientosPorDia(_fecha1);

                if (listaMMM != null)
                {
                    //Solo uno
                    if (listaMMM.Count == 1)
                    {
                        c.Fecha = _fecha1;
                        c.Total = listaMMM.Count;
                        c.Porcentaje = 0;

                        // A single record whose type is not 1, 2 or 3 still adds a row, with an
                        // empty Evento.
                        tipoEvento = listaMMM[0].Tipo_evento;
                        evento = "";

                            switch (tipoEvento)
                            {
                                case 1:
                                    evento = "Cambio de Medidor";
                                    break;

                                case 2:
                                    evento = "Cambio de Tarjeta";
                                    break;

                                case 3:
                                    evento = "Sincronización";
                                    break;
                            }

                        c.Evento = evento;
                        lista.Add(c);
                    }
                    //Más de uno
                    if (listaMMM.Count > 1)
                    {
                        // Reset on each day because the counters are declared outside the loop;
                        // without this, one day's counts would carry into the next.
                        conteoTarjeta = 0;
                        conteoMedidor = 0;
                        conteoSincronizacion = 0;

                        // Records with a type outside 1 to 3 are not counted and produce no row
                        // here. No Id_estatus filter applies here, unlike in ReporteOperaciones.
                        foreach (MJ_Master_Mantenimiento id in listaMMM)
                        {
                            tipoEvento = id.Tipo_evento;
                            switch (tipoEvento)
                            {
                                case 1:
                                    conteoMedidor++;
                                    break;

                                case 2:
                                    conteoTarjeta++;
                                    break;

                                case 3:
                                    conteoSincronizacion++;
                                    break;
                            }
                        }
                        if (conteoMedidor > 0)
                        {
                            // A fresh object for each event type, so every type becomes a separate
                            // entry.
                            c = new MJ_ConteosMantenimientos();
                            c.Fecha = _fecha1;
                            c.Porcentaje = 0;
                            c.Total = conteoMedidor;
                            c.Evento = "Cambio de Medidor";
                            lista.Add(c);
                        }
                        if (conteoTarjeta > 0)
                        {
                            c = new MJ_ConteosMantenimientos();
                            c.Fecha = _fecha1;
                            c.Porcentaje = 0;
                            c.Total = conteoTarjeta;
                            c.Evento = "Cambio de Tarjeta";
                            lista.Add(c);
                        }
                        if (conteoSincronizacion > 0)
                        {
                            c = new MJ_ConteosMantenimientos();
                            c.Fecha = _fecha1;
                            c.Porcentaje = 0;
                            c.Total = conteoSincronizacion;
                            c.Evento = "Sincronización";
                            lista.Add(c);
                        }
                    }
                }
                _fecha1 = _fecha1.AddDays(1);
            }
            
            return lista;

        }

        /// <summary>
        /// Returns exactly one row for each day in the inclusive range, even when the day has no
        /// maintenance. Each row combines that day's reading counts with a text summary of its
        /// maintenance records. The serial in Observaciones comes from looking up the record's unit
        /// by Idum, then the meter by that unit's Id_medidor. If _fecha1 is after _fecha2, the list
        /// is empty.
        /// </summary>
        public List<MJ_ReporteOperaciones> ReporteOperaciones(DateTime _fecha1, DateTime _fecha2)
        {
            List<MJ_ReporteOperaciones> lista = new List<MJ_ReporteOperaciones>();
            MJ_ReporteOperaciones data;
            List<MJ_Master_Mantenimiento> listaMM = new List<MJ_Master_Mantenimiento>();
            int tipoEvento = 0;
            // observaciones and detalles live across the loop and the several-records branch
            // appends to them, so they are cleared below after each day's use.
            string observaciones = "";
            string observacionesAux = "";
            string eventoAux = "";
            string detalles = "";
            string diaTraducido = "";
            BSJ_Master_UnidadMedicion servUM = new BSJ_Master_UnidadMedicion();
            MJ_Master_UnidadMedicion mumTemp = new MJ_Master_UnidadMedicion();
            int idmedidorTemp = 0;
            string serieTemp = "";
            BSJ_MasterMedidores bsmedTemp = new BSJ_MasterMedidores();
            MJ_Master_Medidores mmedTemp = new MJ_Master_Medidores();

            while (_fecha1 <= _fecha2)
            {
                data = new MJ_ReporteOperaciones();
                lecturasPorDia = new BSJ_LecturasPorDia(_fecha1);

                data.Fecha = _fecha1;

                // DayOfWeek.ToString gives the English enum name whatever the culture, and
                // DiadelaSemana maps that name to Spanish.
                diaTraducido = _fecha1.DayOfWeek.ToString();

                data.DiaSemana = DiadelaSemana(diaTraducido);


                data.Medidores = lecturasPorDia.cantidadDeLecturasTotales();
                data.Lect_Recibidas = lecturasPorDia.cantidadDeLecturasCompletadas();
                data.Lect_NoRecibidas = lecturasPorDia.cantidadDeLecturasFaltantes();
                // Scales the service's fraction to a percentage with one decimal; 0.8734 becomes
                // 87.3.
                data.Porc_Rec = (float)Math.Round((lecturasPorDia.porcentajeDeLecturasCompletadas() * 100), 1);

                mm = new SJ_Master_Mantenimiento();
                listaMM = mm.mantenimientosPorDia(_fecha1);
                if (listaMM != null)
                {
                    // A single record is reported whatever its Id_estatus, and its unit and meter
                    // are looked up before its type is checked.
                    if (listaMM.Count == 1)
                    {
                        mumTemp = servUM.obtenerPorIdUM(listaMM[0].Idum);
                        idmedidorTemp = mumTemp.Id_medidor;
                        mmedTemp = bsmedTemp.obtenerPorID_Medidor(idmedidorTemp);
                        serieTemp = mmedTemp.Serie_medidor;

                        tipoEvento = listaMM[0].Tipo_evento;

                        // Types 2 and 3 share the observation text "Cambio de Lectura" and differ
                        // only in detalles. A type outside 1 to 3 leaves both strings empty.
                        switch (tipoEvento)
                        {
                            case 1:
                                observaciones = "Cambio de Medidor(" + serieTemp + ")";
                                detalles = "Cambio de Medidor";
                                break;

                            case 2:
                                observaciones = "Cambio de Lectura(" + serieTemp + ")";
                                detalles = "Cambio de Tarjeta";
                                break;

                            case 3:
                                observaciones = "Cambio de Lectura(" + serieTemp + ")";
                                detalles = "Sincronización";
                                break;
                        }
                    }
                    // With several records, only those with Id_estatus 1 are listed, each followed
                    // by "|". Example: a type 1 record on serial A and a type 3 record on serial B
                    // give "Cambio de Medidor(A)|Cambio de Lectura(B)|" and "Cambio de
                    // Medidor|Sincronización|". If no record has status 1, both fields stay empty.
                    if (listaMM.Count > 1)
                    {
                        foreach (MJ_Master_Mantenimiento id in listaMM)
                        {
                            if (id.Id_estatus == 1)
                            {
                                // Makes one unit query and one meter query for each listed record.
                                mumTemp = servUM.obtenerPorIdUM(id.Idum);
                                idmedidorTemp = mumTemp.Id_medidor;
                                mmedTemp = bsmedTemp.obtenerPorID_Medidor(idmedidorTemp);
                                serieTemp = mmedTemp.Serie_medidor;
                                observacionesAux = "";
                                eventoAux = "";

                                switch (id.Tipo_evento)
                                {
                                    case 1:
                                        observacionesAux = "Cambio de Medidor(" + serieTemp + ")";
                                        eventoAux = "Cambio de Medidor";
                                        break;

                                    case 2:
                                        observacionesAux = "Cambio de Lectura(" + serieTemp + ")";
                                        eventoAux = "Cambio de Tarjeta";
                                        break;

                                    case 3:
                                        observacionesAux = "Cambio de Lectura(" + serieTemp + ")";
                                        eventoAux = "Sincronización";
                                        break;
                                }
                                observaciones = observaciones + observacionesAux + "|";
                                detalles = detalles + eventoAux + "|";
                            }
                        }
                    }
                    data.Observaciones = observaciones;
                    data.Detalle = detalles;
                    // Clearing here keeps this day's text out of the next day's row, because the
                    // branch above appends instead of assigning.
                    observaciones = "";
                    detalles = "";
                    observacionesAux = "";
                    eventoAux = "";
                }
                else
                {
                    // A null result from the maintenance service gives empty strings, the same as
                    // a day with no listed records.
                    data.Observaciones = "";
                    data.Detalle = "";
                }
                // Fecha is already stored, so advancing the cursor before adding the row does not
                // change the row.
                _fecha1 = _fecha1.AddDays(1);
                lista.Add(data);
            }

            return lista;

        }

        /// <summary>
        /// Maps an English DayOfWeek name to its Spanish name, for example "Wednesday" to
        /// "Miércoles". Any other string returns the empty string.
        /// </summary>
        private string DiadelaSemana(string dia)
        {
            string d = "";
            switch (dia)
            {
                case "Monday":
                    d = "Lunes";
                    break;

                case "Tuesday":
                    d = "Martes";
                    break;

                case "Wednesday":
                    d = "Miércoles";
                    break;

                case "Thursday":
                    d = "Jueves";
                    break;

                case "Friday":
                    d = "Viernes";
                    break;

                case "Saturday":
                    d = "Sábado";
                    break;

                case "Sunday":
                    d = "Domingo";
                    break;

            }
            return d;
        }
    }
}
