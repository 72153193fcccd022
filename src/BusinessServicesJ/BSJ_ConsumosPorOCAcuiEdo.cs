/*
 * Totals meter consumption between two dates for the points grouped under one OC, one aquifer or
 * one state, and builds a list of such totals over every catalogue entry. Each single-group method
 * fetches the group's points and, for each point's Id_Logs/Id_logs, looks up the reading at fechai
 * and at fechaf. It hands each pair to BSJ_CalculoDeConsumos.consumoAcumuoladoConMantenimiento.
 * The three single-group methods apply the same counting rules, so a change to one usually belongs
 * in all three. Nothing is kept between calls, and every method creates its own service objects.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System;
    using System.Collections.Generic;

    public class BSJ_ConsumosPorOCAcuiEdo
    {
        /// <summary>
        /// Returns one DTO even when the OC has no points; then the total and all counts are 0, the
        /// coordinates are null and the name is empty. Each point lands in exactly one of lecturas,
        /// nulls or cambios, so their sum equals the number of points.
        /// </summary>
        public DTO_idOCFechaiFechafConsumo consumoPorOC(int idoc, DateTime fechai, DateTime fechaf)
        {
            SJV_VW_AprovechamientosPorOC oc = new SJV_VW_AprovechamientosPorOC();
            SJV_VW_LecturasPorAprovechamiento aprovechamiento = new SJV_VW_LecturasPorAprovechamiento();
            BSJ_CalculoDeConsumos consumos = new BSJ_CalculoDeConsumos();
            // Starts at 0 rather than null, and only consumptions that have a value are ever
            // added, so the total never becomes null.
            int? consumoOC = 0;
            int lecturas = 0;
            int nulls = 0;
            int cambios = 0;
            string nomOc = "";
            List<MJV_V_AprovechamientosPorOC> lista = oc.listaPorIdOc(idoc);
            foreach (MJV_V_AprovechamientosPorOC item in lista)
            {
                MJV_V_LecturasPorAprovechamiento lectura1 = aprovechamiento.obtenerPorIdLogFecha(item.Id_Logs, fechai);
                MJV_V_LecturasPorAprovechamiento lectura2 = aprovechamiento.obtenerPorIdLogFecha(item.Id_Logs, fechaf);
                // The name comes from the first point whose reading at fechai exists, and stays
                // empty if no point has one.
                if (lectura1 != null && nomOc == "")
                {
                    nomOc = lectura1.Nom_oc;
                }
                int? consumoMantenimientos = consumos.consumoAcumuoladoConMantenimiento(lectura1, lectura2);
                // A point adds to the total only when it has a consumption and no meter change.
                // For example, 3 points with consumptions 100 and 50 and one change give a total
                // of 150, lecturas 2 and cambios 1.
                if (consumoMantenimientos.HasValue && !item.Idcambio.HasValue)
                {
                    consumoOC = consumoOC + consumoMantenimientos;
                    lecturas++;
                }
                // A point with no computable consumption and no meter change counts as a null; a
                // changed point goes to cambios whatever its consumption.
                if (!consumoMantenimientos.HasValue && !item.Idcambio.HasValue)
                {
                    nulls++;
                }
                if (item.Idcambio.HasValue)
                {
                    cambios++;
                }
            }
            // The coordinates are those of the first point, in the order the service returned the
            // points.
            if (lista.Count > 0)
            {
                return new DTO_idOCFechaiFechafConsumo(idoc, fechai, fechaf, consumoOC, lecturas, nulls, cambios, lista[0].Lat, lista[0].Lon, nomOc);
            }
            return new DTO_idOCFechaiFechafConsumo(idoc, fechai, fechaf, consumoOC, lecturas, nulls, cambios, null, null, nomOc);
        }

        /// <summary>
        /// Builds one entry per OC in catalogue order with no filtering, so OCs without points
        /// still appear, with zero totals and null coordinates.
        /// </summary>
        public List<DTO_idOCFechaiFechafConsumo> listaConsumoPorOC(DateTime fechai, DateTime fechaf)
        {
            List<DTO_idOCFechaiFechafConsumo> lista = new List<DTO_idOCFechaiFechafConsumo>();
            SJ_Cat_OrgCuenca ocs = new SJ_Cat_OrgCuenca();
            foreach (MJ_Cat_OrgCuenca item in ocs.lista())
            {
                lista.Add(this.consumoPorOC((int) item.Idoc, fechai, fechaf));
            }
            return lista;
        }
        /// <summary>
        /// Follows the same procedure as consumoPorOC over the points of one aquifer, reading the
        /// name from Nom_acui and the change flag from IDCambio.
        /// </summary>
        public DTO_idAcuiferoFechaiFechafConsumo consumoPorAcuifero(int idacuifero, DateTime fechai, DateTime fechaf)
        {
            SJV_vw_AprovechamientosPorAcuifero acuifero = new SJV_vw_AprovechamientosPorAcuifero();
            SJV_VW_LecturasPorAprovechamiento aprovechamiento = new SJV_VW_LecturasPorAprovechamiento();
            BSJ_CalculoDeConsumos consumos = new BSJ_CalculoDeConsumos();
            int? consumoAcuifero = 0;
            int lecturas = 0;
            int nulls = 0;
            int cambios = 0;
            string nomAcuifero = "";
            List<MJV_V_AprovechamientosPorAcuifero> lista = acuifero.listaPorAcuifero(idacuifero);
            foreach (MJV_V_AprovechamientosPorAcuifero item in lista)
            {
                MJV_V_LecturasPorAprovechamiento lectura1 = aprovechamiento.obtenerPorIdLogFecha(item.Id_logs, fechai);
                MJV_V_LecturasPorAprovechamiento lectura2 = aprovechamiento.obtenerPorIdLogFecha(item.Id_logs, fechaf);
                if (lectura1 != null && nomAcuifero == "")
                {
                    nomAcuifero = lectura1.Nom_acui;
                }
                int? consumoMantenimientos = consumos.consumoAcumuoladoConMantenimiento(lectura1, lectura2);
                // Only points with no meter change and a computable consumption add to the total,
                // matching the OC rule.
                if (consumoMantenimientos.HasValue && !item.IDCambio.HasValue)
                {
                    consumoAcuifero = consumoAcuifero + consumoMantenimientos;
                    lecturas++;
                }
                if (!consumoMantenimientos.HasValue && !item.IDCambio.HasValue)
                {
                    nulls++;
                }
                if (item.IDCambio.HasValue)
                {
                    cambios++;
                }
            }
            if (lista.Count > 0)
            {
                return new DTO_idAcuiferoFechaiFechafConsumo(idacuifero, fechai, fechaf, consumoAcuifero, lecturas, nulls, cambios, lista[0].Lat, lista[0].Lon, nomAcuifero);
            }
            return new DTO_idAcuiferoFechaiFechafConsumo(idacuifero, fechai, fechaf, consumoAcuifero, lecturas, nulls, cambios, null, null, nomAcuifero);
        }
        /// <summary>
        /// Unlike listaConsumoPorOC, keeps an aquifer only when its result carries both latitude
        /// and longitude. This leaves out every aquifer with no points, because that branch returns
        /// null coordinates.
        /// </summary>
        public List<DTO_idAcuiferoFechaiFechafConsumo> listaConsumoPorAcuifero(DateTime fechai, DateTime fechaf)
        {
            List<DTO_idAcuiferoFechaiFechafConsumo> lista = new List<DTO_idAcuiferoFechaiFechafConsumo>();
            SJ_Cat_Acuiferos acuiferos = new SJ_Cat_Acuiferos();
            foreach (MJ_Cat_Acuiferos item in acuiferos.lista())
            {
                DTO_idAcuiferoFechaiFechafConsumo consumo = consumoPorAcuifero((int) item.Idacuifero, fechai, fechaf);
                if (consumo.Lat.HasValue && consumo.Lon.HasValue)
                {
                    // The entry added comes from a second call with the same arguments, so the
                    // points and readings are fetched again for each aquifer that is kept.
                    lista.Add(consumoPorAcuifero((int) item.Idacuifero, fechai, fechaf));
                }
            }
            return lista;
        }
        /// <summary>
        /// Follows the same procedure over the points of one state, taking the name from Estado.
        /// </summary>
        public DTO_idEDOFechaiFechafConsumo consumoPorEstado(int idEdo, DateTime fechai, DateTime fechaf)
        {
            SJV_vw_AprovechamientosPorEstado estado = new SJV_vw_AprovechamientosPorEstado();
            SJV_VW_LecturasPorAprovechamiento aprovechamiento = new SJV_VW_LecturasPorAprovechamiento();
            BSJ_CalculoDeConsumos consumos = new BSJ_CalculoDeConsumos();
            int? consumoEstado = 0;
            int lecturas = 0;
            int nulls = 0;
            int cambios = 0;
            string nomEstado = "";
            List<MJV_V_AprovechamientosPorEstado> lista = estado.listaPorEstado(idEdo);
            foreach (MJV_V_AprovechamientosPorEstado item in lista)
            {
                MJV_V_LecturasPorAprovechamiento lectura1 = aprovechamiento.obtenerPorIdLogFecha(item.Id_logs, fechai);
                MJV_V_LecturasPorAprovechamiento lectura2 = aprovechamiento.obtenerPorIdLogFecha(item.Id_logs, fechaf);
                if (lectura1 != null && nomEstado == "")
                {
                    nomEstado = lectura1.Estado;
                }
                int? consumoMantenimientos = consumos.consumoAcumuoladoConMantenimiento(lectura1, lectura2);
                if (consumoMantenimientos.HasValue && !item.IDCambio.HasValue)
                {
                    consumoEstado = consumoEstado + consumoMantenimientos;
                    lecturas++;
                }
                if (!consumoMantenimientos.HasValue && !item.IDCambio.HasValue)
                {
                    nulls++;
                }
                if (item.IDCambio.HasValue)
                {
                    cambios++;
                }
            }
            // listaConsumoPorEstado reads these coordinates back as Latitud and Longitud.
            if (lista.Count > 0)
            {
                return new DTO_idEDOFechaiFechafConsumo(idEdo, fechai, fechaf, consumoEstado, lecturas, nulls, cambios, lista[0].Lat, lista[0].Lon, nomEstado);
            }
            return new DTO_idEDOFechaiFechafConsumo(idEdo, fechai, fechaf, consumoEstado, lecturas, nulls, cambios, null, null, nomEstado);
        }
        /// <summary>
        /// Keeps only states whose result has both coordinates, so states with no points are left
        /// out of the list.
        /// </summary>
        public List<DTO_idEDOFechaiFechafConsumo> listaConsumoPorEstado(DateTime fechai, DateTime fechaf)
        {
            List<DTO_idEDOFechaiFechafConsumo> lista = new List<DTO_idEDOFechaiFechafConsumo>();
            SJ_Cat_Estados estados = new SJ_Cat_Estados();
            foreach (MJ_Cat_Estados item in estados.lista())
            {
                DTO_idEDOFechaiFechafConsumo consumo = consumoPorEstado((int) item.Idedo, fechai, fechaf);
                if (consumo.Latitud.HasValue && consumo.Longitud.HasValue)
                {
                    // Adds a freshly computed result rather than the one just checked; both come
                    // from identical arguments.
                    lista.Add(this.consumoPorEstado((int) item.Idedo, fechai, fechaf));
                }
            }
            return lista;
        }
    }
}
