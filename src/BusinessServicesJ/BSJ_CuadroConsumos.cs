/*
 * Builds a table of consecutive reading intervals for one meter between two dates. The Idum is
 * resolved to an Idlog and the readings at both dates are fetched.
 * BSJ_CalculoDeConsumos.listaConsumoConMantenimientos then expands them into a sequence of dated
 * readings, which are paired into rows.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System;
    using System.Collections.Generic;

    public class BSJ_CuadroConsumos
    {
        public List<DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo> cuadroConsumo(int idum, DateTime fecha1, DateTime fecha2)
        {
            List<DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo> lista = new List<DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo>();
            SJV_VW_IdlogIdum idlogidum = new SJV_VW_IdlogIdum();
            SJV_VW_LecturasPorAprovechamiento aprovechamientosYLecturas = new SJV_VW_LecturasPorAprovechamiento();
            MJV_V_LecturasPorAprovechamiento lectura1 = aprovechamientosYLecturas.obtenerPorIdLogFecha(idlogidum.obtenerPorIdum(idum).Idlog, fecha1);
            MJV_V_LecturasPorAprovechamiento lectura2 = aprovechamientosYLecturas.obtenerPorIdLogFecha(idlogidum.obtenerPorIdum(idum).Idlog, fecha2);
            BSJ_CalculoDeConsumos consumosPorAprov = new BSJ_CalculoDeConsumos();
            List<DTO_idUMLecturaFecha> consumos = consumosPorAprov.listaConsumoConMantenimientos(lectura1, lectura2);
            // Pairs each entry with the next one and keeps the pair only when the later entry has
            // a consumption. For example, consumptions [null, 10, null, 5] give rows for entries
            // 0–1 and 2–3, and the last entry never starts a row.
            for (int i = 0; i < consumos.Count; i++)
            {
                if ((i + 1) < consumos.Count)
                {
                    if (consumos[i + 1].Consumo.HasValue)
                    {
                        lista.Add(new DTO_SerieMedidorFechaIFechaFLecturaILecturaFConsumo(lectura1.Serie_medidor, consumos[i].Fecha, consumos[i + 1].Fecha, consumos[i].Lectura, consumos[i + 1].Lectura, consumos[i + 1].Consumo));
                    }
                }
            }
            return lista;
        }
    }
}
