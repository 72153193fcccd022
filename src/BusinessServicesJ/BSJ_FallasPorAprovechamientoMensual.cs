/*
 * Counts missing readings per entity for one month and pairs each count with that entity's
 * general-data row in a DTO. The list methods load every row from
 * SJV_VW_DATOSGENERALES_ACTIVOS.lista(). They may keep only one title or one provider, then run
 * fallasDelMesDeUnAprovechamiento on each row and keep only DTOs with a nonzero count.
 * aprovechamientosConFallasEntreValores then counts how many of those DTOs fall in a range. No
 * state is kept between calls, and each call builds its own service objects.
 */
using BUSSINESS_SERVICES.DTOs;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_FallasPorAprovechamientoMensual
    {
        /// <summary>
        /// A reading whose Lectura is null counts as a failure. For example, 30 rows for the month
        /// with 3 null readings give Cantidad 3, and a month with no rows gives 0.
        /// </summary>
        public DTO_ModeloDatosGeneralesActivosCantidadDeFallas fallasDelMesDeUnAprovechamiento (MJV_VW_DATOSGENERALES_ACTIVOS m, int anio, int mes)
        {
             SJV_VW_LecturasPorAprovechamiento l = new SJV_VW_LecturasPorAprovechamiento();
             
             List<MJV_V_LecturasPorAprovechamiento> list = l.listaLecturasDelMesPorAprovechamiento(m.Id_aprovechamiento, anio, mes);
            
            int cont = 0;
            foreach (MJV_V_LecturasPorAprovechamiento col in list)
            {
                if (col.Lectura == null)
                   cont++;
            }
            return new DTO_ModeloDatosGeneralesActivosCantidadDeFallas(m, cont);
            
        }

        public List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> listaFallasDelMesDeCadaAprovechamiento(int anio, int mes)
        {
            List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> list = new List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas>();

            SJV_VW_DATOSGENERALES_ACTIVOS sj = new SJV_VW_DATOSGENERALES_ACTIVOS();
            List<MJV_VW_DATOSGENERALES_ACTIVOS> listDatosGenerales = sj.lista();
            DTO_ModeloDatosGeneralesActivosCantidadDeFallas dto;
            foreach (MJV_VW_DATOSGENERALES_ACTIVOS i in listDatosGenerales)
            {
                dto = fallasDelMesDeUnAprovechamiento(i, anio, mes);
                // Rows with no failures are dropped, and so are entities with no readings at all
                // in the month, so the result holds only entities with at least one failure.
                if (dto.Cantidad != 0)
                   list.Add(dto);
            }

            return list;
        }

        /// <summary>
        /// Both bounds are inclusive. For example, counts 1, 3 and 5 with bounds 2 and 5 give 2. An
        /// empty list, or a lower bound above the upper one, gives 0.
        /// </summary>
        public int aprovechamientosConFallasEntreValores(int valorInferior, int valorSuperior, List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> l)
        {

            int cont=0;
            int c;
            foreach (DTO_ModeloDatosGeneralesActivosCantidadDeFallas dto in l)
            {
                  c = dto.Cantidad;
                  if(c >= valorInferior && c <= valorSuperior)
                      cont++;
            }
            return cont;
        }

        /// <summary>
        /// Works like the unfiltered overload but keeps only rows whose Titulo equals titulo under
        /// ==, so the match must be exact.
        /// </summary>
        public List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> listaFallasDelMesDeCadaAprovechamiento(string titulo, int anio, int mes)
        {
            List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> list = new List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas>();

            SJV_VW_DATOSGENERALES_ACTIVOS sj = new SJV_VW_DATOSGENERALES_ACTIVOS();
            List<MJV_VW_DATOSGENERALES_ACTIVOS> listDatosGenerales = sj.lista();
            DTO_ModeloDatosGeneralesActivosCantidadDeFallas dto;
            foreach (MJV_VW_DATOSGENERALES_ACTIVOS i in listDatosGenerales)
            {
                if (i.Titulo == titulo)
                {
                    dto = fallasDelMesDeUnAprovechamiento(i, anio, mes);
                    if (dto.Cantidad != 0)
                        list.Add(dto);
                }
            }

            return list;
        }
        /// <summary>
        /// A call with three ints picks this provider overload, while two ints pick the unfiltered
        /// one, so the argument count decides which filter applies.
        /// </summary>
        public List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> listaFallasDelMesDeCadaAprovechamiento(int idPrestadora, int anio, int mes)
        {
            List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas> list = new List<DTO_ModeloDatosGeneralesActivosCantidadDeFallas>();

            SJV_VW_DATOSGENERALES_ACTIVOS sj = new SJV_VW_DATOSGENERALES_ACTIVOS();
            List<MJV_VW_DATOSGENERALES_ACTIVOS> listDatosGenerales = sj.lista();
            DTO_ModeloDatosGeneralesActivosCantidadDeFallas dto;
            foreach (MJV_VW_DATOSGENERALES_ACTIVOS i in listDatosGenerales)
            {
                // Lifted comparison: a row with a null Idprestadora never matches.
                if (i.Idprestadora == idPrestadora)
                {
                    dto = fallasDelMesDeUnAprovechamiento(i, anio, mes);
                    if (dto.Cantidad != 0)
                        list.Add(dto);
                }
            }

            return list;
        }
    }
}
