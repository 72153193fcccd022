/*
 * Turns two meter readings of one measurement unit into consumption figures: either a single
 * difference, or a list of rows that takes into account card changes stored as maintenance
 * records. The list methods get maintenance records through SJ_Master_Mantenimiento and chain each
 * record's final and initial readings between the start and end readings. The total methods add up
 * the per-row consumption. The SiEsNull variants first pass both readings through
 * BSJ_PrimeraYUltimaLecturaCuandoHayNulls and then reuse the plain methods.
 */
using System;
using System.Collections.Generic;
using BUSSINESS_SERVICES.DTOs;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CalculoDeConsumos
    {
        /// <summary>
        /// Función que hace el calculo del consumo pero no toma en cuenta los cambios de tarjeta
        /// </summary>
        /// <param name="lectura1">Lectura Inicial</param>
        /// <param name="lectura2">Lectura Final</param>
        /// <returns></returns>
        public DTO_LecturasAprovechamientoConsumo consumo(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            DTO_LecturasAprovechamientoConsumo consumo = new DTO_LecturasAprovechamientoConsumo();
            // Plain difference of the two readings, e.g. 1500 - 1200 = 300. If either Lectura is
            // null, the lifted subtraction gives null. Card changes between the two dates are not
            // taken into account, so a counter restarted in between can give a negative figure.
            Nullable<int> consum = lectura2.Lectura - lectura1.Lectura;
            consumo.Mjv_LectAprovActivoInicio = lectura1;
            consumo.Mjv_LectAprovActivoFin = lectura2;
            consumo.Consumo = consum;
            return consumo;
        }

        /// <summary>
        /// Función que de una lista de consumos diarios tomando en cuenta los cambios de tarjeta
        /// </summary>
        /// <param name="lectura1">Lectura Inicial</param>
        /// <param name="lectura2">Lectura Final</param>
        /// <returns></returns>
        public List<DTO_idUMLecturaFecha> listaConsumoConMantenimientos(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            List<DTO_LecturasAprovechamientoConsumo> listaConsumos = new List<DTO_LecturasAprovechamientoConsumo>();
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            // Maintenance records of lectura1's unit between the two reading times; lectura2.Idum
            // is not used.
            List<MJ_Master_Mantenimiento> listaMantenimientos = sj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(lectura1.Idum, lectura1.Fecha_hora, lectura2.Fecha_hora);
            // Same query with the end moved one day later. It is used only to detect a maintenance
            // record on lectura2's calendar day.
            List<MJ_Master_Mantenimiento> listaMantenimientos2 = sj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(lectura1.Idum, lectura1.Fecha_hora, lectura2.Fecha_hora.AddDays(1));

            if (listaMantenimientos2.Count > 0)
            {
                // The dates are compared as short date strings, so the time of day is ignored.
                // When the wider query's last record falls on lectura2's day, the rows come from
                // those records alone: there is no opening row for lectura1 and no closing row for
                // lectura2, and the list ends at that maintenance's initial reading.
                if (listaMantenimientos2[listaMantenimientos2.Count - 1].Fechamantenimiento.ToShortDateString() == lectura2.Fecha_hora.ToShortDateString())
                {
                    List<DTO_idUMLecturaFecha> lista2 = new List<DTO_idUMLecturaFecha>();
                    Nullable<int> lectura = lectura1.Lectura;
                    foreach (MJ_Master_Mantenimiento mant in listaMantenimientos2)
                    {
                        // Consumption of the old card: its final reading minus the previous
                        // starting point. That is lectura1 for the first record and the previous
                        // record's initial reading after that.
                        Nullable<int> temp = mant.Lectura_final - lectura;
                        lista2.Add(new DTO_idUMLecturaFecha(mant.Idum, mant.Lectura_final, mant.Fechamantenimiento, temp));
                        // Marks the new card's starting reading. Its consumption is null, so the
                        // totals skip this row.
                        lista2.Add(new DTO_idUMLecturaFecha(mant.Idum, mant.Lectura_inicial, mant.Fechamantenimiento, null));
                        lectura = mant.Lectura_inicial;
                    }
                    return lista2;
                }
            }
                
            List<DTO_idUMLecturaFecha> lista = new List<DTO_idUMLecturaFecha>();
            Nullable<int> lecturaMantenimiento = lectura1.Lectura;
            // Opening row with consumption 0. Example: lectura1 is 1000, one card change has final
            // 1300 and initial 0, and lectura2 is 250. The rows are 1000/0, 1300/300, 0/null and
            // 250/250.
            lista.Add(new DTO_idUMLecturaFecha(lectura1.Idum, lectura1.Lectura, lectura1.Fecha_hora, 0));
            foreach (MJ_Master_Mantenimiento mant in listaMantenimientos)
            {
                Nullable<int> temp = mant.Lectura_final - lecturaMantenimiento;
                lista.Add(new DTO_idUMLecturaFecha(mant.Idum, mant.Lectura_final, mant.Fechamantenimiento, temp));
                lista.Add(new DTO_idUMLecturaFecha(mant.Idum, mant.Lectura_inicial, mant.Fechamantenimiento, null));
                lecturaMantenimiento = mant.Lectura_inicial;
            }
            // Counts from the last record's initial reading, or from lectura1 when there were no
            // records, which then matches consumo(lectura1, lectura2).
            Nullable<int> temp2 = lectura2.Lectura - lecturaMantenimiento;
            lista.Add(new DTO_idUMLecturaFecha(lectura2.Idum, lectura2.Lectura, lectura2.Fecha_hora, temp2));
            return lista;
        }

        /// <summary>
        /// Función que hace el calculo del consumo y si es nula la lectura(igual a -403 porque a la API no le llego información) la remplaza con la del dia siguiente o el dia antes; regresa el mismo valor en los 2 campos.
        /// </summary>
        /// <param name="lectura1"></param>
        /// <param name="lectura2"></param>
        /// <returns></returns>
        public DTO_LecturasAprovechamientoConsumo consumoSiEsNull(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls bsj_primerayultimalectura = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            // The start reading goes through sumaUnDiaSiLecturaNull and the end reading through
            // restaUnDiaSiLecturaNull before the plain difference is taken.
            lectura1 = bsj_primerayultimalectura.sumaUnDiaSiLecturaNull(lectura1);
            lectura2 = bsj_primerayultimalectura.restaUnDiaSiLecturaNull(lectura2);
            return consumo(lectura1, lectura2);
        }

        /// <summary>
        /// Función que de una lista de consumos diarios tomando en cuenta los cambios de tarjeta y remplazando los valores Nulls con el valor anterior o posterior dependiendo de cual este disponible. 
        /// </summary>
        /// <param name="lectura1">Lectura Inicial</param>
        /// <param name="lectura2">Lectura Final</param>
        /// <returns></returns>
        public List<DTO_idUMLecturaFecha> listaConsumoSiEsNullConMantenimientos(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            BSJ_PrimeraYUltimaLecturaCuandoHayNulls bsj_primerayultimalectura = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            // Same replacement of both readings as in consumoSiEsNull, then the rows are built
            // from the returned readings.
            lectura1 = bsj_primerayultimalectura.sumaUnDiaSiLecturaNull(lectura1);
            lectura2 = bsj_primerayultimalectura.restaUnDiaSiLecturaNull(lectura2);
            return listaConsumoConMantenimientos(lectura1, lectura2);
        }

        public DTO_ListaConsumosYConsumoTotal listaConsumoConMantenimientoYConsumoTotal(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            DTO_ListaConsumosYConsumoTotal dto_listaConsumosYConsumoTotal = new DTO_ListaConsumosYConsumoTotal();
            List<DTO_idUMLecturaFecha> lista = listaConsumoConMantenimientos(lectura1, lectura2);
            // Starts at 0, so an empty list gives 0. Rows with null consumption are skipped, so
            // the example above totals 550.
            Nullable<int> consumoTotal = 0;
            foreach (DTO_idUMLecturaFecha consumo in lista)
            {
                if (consumo.Consumo != null)
                     consumoTotal = consumoTotal + consumo.Consumo;
            }
            dto_listaConsumosYConsumoTotal.Lista = lista;
            dto_listaConsumosYConsumoTotal.ConsumoTotal = consumoTotal;
            return dto_listaConsumosYConsumoTotal;
        }

        public DTO_ListaConsumosYConsumoTotal listaConsumoConMantenimientoYConsumoTotalSiEsNull(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            DTO_ListaConsumosYConsumoTotal dto_listaConsumosYConsumoTotal = new DTO_ListaConsumosYConsumoTotal();
            List<DTO_idUMLecturaFecha> lista = listaConsumoSiEsNullConMantenimientos(lectura1, lectura2);
            // Same summation, over the rows built from the replaced readings.
            Nullable<int> consumoTotal = 0;
            foreach (DTO_idUMLecturaFecha consumo in lista)
            {
                if (consumo.Consumo != null)
                    consumoTotal = consumoTotal + consumo.Consumo;
            }
            dto_listaConsumosYConsumoTotal.Lista = lista;
            dto_listaConsumosYConsumoTotal.ConsumoTotal = consumoTotal;
            return dto_listaConsumosYConsumoTotal;
        }

        public Nullable<int> consumoAcumuoladoConMantenimiento(MJV_V_LecturasPorAprovechamiento lectura1, MJV_V_LecturasPorAprovechamiento lectura2)
        {
            // Returns null if either reading is missing. Otherwise it does the same arithmetic as
            // the list methods without building rows.
            if (lectura1 != null && lectura2 != null)
            {
                SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
                List<MJ_Master_Mantenimiento> listaMantenimientos = sj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(lectura1.Idum, lectura1.Fecha_hora, lectura2.Fecha_hora);
                List<MJ_Master_Mantenimiento> listaMantenimientos2 = sj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(lectura1.Idum, lectura1.Fecha_hora, lectura2.Fecha_hora.AddDays(1));

                Nullable<int> consumoAcumulado = 0;
                if (listaMantenimientos2.Count > 0)
                {
                    // Same-day case: only the card segments are added, and lectura2's reading is
                    // left out.
                    if (listaMantenimientos2[listaMantenimientos2.Count - 1].Fechamantenimiento.ToShortDateString() == lectura2.Fecha_hora.ToShortDateString())
                    {
                        Nullable<int> lectura = lectura1.Lectura;
                        foreach (MJ_Master_Mantenimiento mant in listaMantenimientos2)
                        {
                            Nullable<int> temp = mant.Lectura_final - lectura;
                            // Lifted addition: one null reading makes the accumulated value null
                            // for the rest of the method, whereas the list totals skip null rows.
                            consumoAcumulado = consumoAcumulado + temp;
                            lectura = mant.Lectura_inicial;
                        }
                        return consumoAcumulado;
                    }
                }
                Nullable<int> lecturaMantenimiento = lectura1.Lectura;
                foreach (MJ_Master_Mantenimiento mant in listaMantenimientos)
                {
                    Nullable<int> temp = mant.Lectura_final - lecturaMantenimiento;
                    consumoAcumulado = consumoAcumulado + temp;
                    lecturaMantenimiento = mant.Lectura_inicial;
                }
                Nullable<int> temp2 = lectura2.Lectura - lecturaMantenimiento;
                consumoAcumulado = consumoAcumulado + temp2;
                return consumoAcumulado;
            }
            return null;
        }

        public List<DTO_idUMLecturaFecha> listaConsumoConMantenimientos(int idum, DateTime fechaInicial, DateTime fechaFinal)
        {
            List<DTO_idUMLecturaFecha> lista = new List<DTO_idUMLecturaFecha>();
            SJV_VW_IdlogIdum sjv_vw_idlogidum = new SJV_VW_IdlogIdum();
            // The unit id is mapped to its Idlog, which is the key used to look up the readings at
            // both dates.
            int Idlog = sjv_vw_idlogidum.obtenerPorIdum(idum).Idlog;
            SJV_VW_LecturasPorAprovechamiento sjv_vw_lecturasporaprovechamiento = new SJV_VW_LecturasPorAprovechamiento();
            MJV_V_LecturasPorAprovechamiento lectura1 = sjv_vw_lecturasporaprovechamiento.obtenerPorIdLogFecha(Idlog, fechaInicial);
            MJV_V_LecturasPorAprovechamiento lectura2 = sjv_vw_lecturasporaprovechamiento.obtenerPorIdLogFecha(Idlog, fechaFinal);
            // If either date has no reading, the result is an empty list rather than null.
            if (lectura1 != null && lectura2 != null)
            {
                lista = listaConsumoConMantenimientos(lectura1, lectura2);
            }
            return lista;
        }
    }
}
