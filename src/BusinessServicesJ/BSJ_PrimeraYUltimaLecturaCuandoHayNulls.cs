using System;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// Finds the nearest earlier or later daily reading when a reading is missing. It walks one
    /// meter log day by day.
    /// </summary>
    public class BSJ_PrimeraYUltimaLecturaCuandoHayNulls
    {
        /// <summary>
        /// Busca la primera lectura que no es nula hacia atrás, va restando un día y consultando.
        /// le mandamos directamente el parámetro mj_lecturasPorAprovechamientoActivo para no
        /// tener que volver a primero a hacer la consulta y obtener las lecturas por aprov.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento restaUnDiaSiLecturaNull(
                      MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo)
        {
            MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo2 = null;
            // A null input returns null without querying.
            if (mj_lecturasPorAprovechamientoActivo != null)
            {
                MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamiento = 
                                                    mj_lecturasPorAprovechamientoActivo;
                // dias is the offset in days from the row currently held, not from the original
                // row.
                int dias = 1;
                // If the row found for an earlier date also has no reading, it becomes the new
                // base and dias starts again at 1, so every day is queried in turn. The loop ends
                // when a row with a value is reached, or before the log's first reading, where
                // the last row held is returned with its null reading.
                DateTime? primera = new SJV_VW_LecturasPorAprovechamiento().fechaPrimeraLecturaPorIdLog(mj_lecturasPorAprovechamiento.Idlog);
                while (!mj_lecturasPorAprovechamiento.Lectura.HasValue && mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(-dias).Date >= primera)
                {
                    SJV_VW_LecturasPorAprovechamiento fs = new SJV_VW_LecturasPorAprovechamiento();
                    MJV_V_LecturasPorAprovechamiento mj_lecturas 
                    = fs.obtenerPorIdLogFecha(mj_lecturasPorAprovechamiento.Idlog, 
                          (mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(-dias)));
                    // A missing row for that date widens the offset by one day. A found row
                    // replaces the base and resets the offset.
                    if (mj_lecturas != null)
                    {
                        mj_lecturasPorAprovechamiento = mj_lecturas;
                        dias = 1;
                    }
                    else
                    {
                        dias++;
                    }
                }
                // This is the input itself if it already had a reading.
                mj_lecturasPorAprovechamientoActivo2 = mj_lecturasPorAprovechamiento;
            }
            return mj_lecturasPorAprovechamientoActivo2;
        }

        /// <summary>
        /// Busca la primera lectura que no es nula hacia adelante, va sumando un día y consultando.
        /// le mandamos directamente el parámetro mj_lecturasPorAprovechamientoActivo para no
        /// tener que volver a primero a hacer la consulta y obtener las lecturas por aprov.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento sumaUnDiaSiLecturaNull(
                    MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo)
        {
            MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo2 = null;
            if (mj_lecturasPorAprovechamientoActivo != null)
            {
                MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamiento =
                                                    mj_lecturasPorAprovechamientoActivo;
                int dias = 1;
                // This mirrors restaUnDiaSiLecturaNull but moves forward in time. The same base
                // and offset rules apply, and the search stops after the log's last reading.
                DateTime? ultima = new SJV_VW_LecturasPorAprovechamiento().fechaUltimaLecturaPorIdLog(mj_lecturasPorAprovechamiento.Idlog);
                while (!mj_lecturasPorAprovechamiento.Lectura.HasValue && mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(dias).Date <= ultima)
                {
                    SJV_VW_LecturasPorAprovechamiento fs = new SJV_VW_LecturasPorAprovechamiento();
                    MJV_V_LecturasPorAprovechamiento mj_lecturas
                    = fs.obtenerPorIdLogFecha(mj_lecturasPorAprovechamiento.Idlog,
                           (mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(dias)));
                    if (mj_lecturas != null)
                    {
                        mj_lecturasPorAprovechamiento = mj_lecturas;
                        dias = 1;
                    }
                    else
                    {
                        dias++;
                    }
                }
                mj_lecturasPorAprovechamientoActivo2 = mj_lecturasPorAprovechamiento;
            }
            return mj_lecturasPorAprovechamientoActivo2;
        }

        /// <summary>
        /// Hace el método restaUnDiaSiLecturaNull el número de veces que nos envegan en 
        /// numerroDeIteracionesMaximo
        /// </summary>
        public DTOs.DTO_ModeloYCuentaDePrimeroSinNull restaDiasYLosCuenta(int numeroDeIteracionesMaximo, 
                        MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo)
        {
            DTOs.DTO_ModeloYCuentaDePrimeroSinNull dtoModeloYCuenta = 
                                    new DTOs.DTO_ModeloYCuentaDePrimeroSinNull();
            MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo2 = null;
            // numVe counts the days stepped, each with one query until the maximum is reached.
            int numVe = 0;
            if (mj_lecturasPorAprovechamientoActivo != null)
            {
                MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamiento =
                                                    mj_lecturasPorAprovechamientoActivo;
                int dias = 1;
                // A non-null input reading skips the loop, so Cuenta is 0. A null input gives a
                // null Modelo and Cuenta 0.
                while (!mj_lecturasPorAprovechamiento.Lectura.HasValue)
                {
                    numVe++;
                    // The check runs before the query. With a maximum of 5, four days are
                    // queried, then numVe reaches 5 and the loop stops without a fifth query. A
                    // maximum of 1 or less stops before any query.
                    if (numVe >= numeroDeIteracionesMaximo)
                    {
                        break;
                    }
                    SJV_VW_LecturasPorAprovechamiento fs = new SJV_VW_LecturasPorAprovechamiento();
                    MJV_V_LecturasPorAprovechamiento mj_lecturas
                    = fs.obtenerPorIdLogFecha(mj_lecturasPorAprovechamiento.Idlog,
                          (mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(-dias)));
                    if (mj_lecturas != null)
                    {
                        mj_lecturasPorAprovechamiento = mj_lecturas;
                        dias = 1;
                    }
                    else
                    {
                        dias++;
                    }
                }
                // After a break, Modelo is the last row held, and its reading may still be null.
                // Callers must check Lectura as well as Cuenta.
                mj_lecturasPorAprovechamientoActivo2 = mj_lecturasPorAprovechamiento;
            }
            dtoModeloYCuenta.Modelo = mj_lecturasPorAprovechamientoActivo2;
            dtoModeloYCuenta.Cuenta = numVe;
            return dtoModeloYCuenta;
        }

        /// <summary>
        /// Hace el método sumaUnDiaSiLecturaNull el número de veces que nos envegan en
        /// numerroDeIteracionesMaximo
        /// </summary>
        public DTOs.DTO_ModeloYCuentaDePrimeroSinNull sumaDiasYLosCuenta(int numeroDeIteracionesMaximo,
                        MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo)
        {
            DTOs.DTO_ModeloYCuentaDePrimeroSinNull dtoModeloYCuenta = 
                                                    new DTOs.DTO_ModeloYCuentaDePrimeroSinNull();
            MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamientoActivo2 = null;
            int numVe = 0;
            if (mj_lecturasPorAprovechamientoActivo != null)
            {
                MJV_V_LecturasPorAprovechamiento mj_lecturasPorAprovechamiento =
                                                    mj_lecturasPorAprovechamientoActivo;
                int dias = 1;
                // This is the forward counterpart of restaDiasYLosCuenta. The same count and limit
                // rules apply.
                while (!mj_lecturasPorAprovechamiento.Lectura.HasValue)
                {
                    numVe++;
                    if (numVe >= numeroDeIteracionesMaximo)
                    {
                        break;
                    }
                    SJV_VW_LecturasPorAprovechamiento fs = new SJV_VW_LecturasPorAprovechamiento();
                    MJV_V_LecturasPorAprovechamiento mj_lecturas
                    = fs.obtenerPorIdLogFecha(mj_lecturasPorAprovechamiento.Idlog,
                           (mj_lecturasPorAprovechamiento.Fecha_hora.AddDays(dias)));
                    if (mj_lecturas != null)
                    {
                        mj_lecturasPorAprovechamiento = mj_lecturas;
                        dias = 1;
                    }
                    else
                    {
                        dias++;
                    }
                }
                mj_lecturasPorAprovechamientoActivo2 = mj_lecturasPorAprovechamiento;
            }
            dtoModeloYCuenta.Modelo = mj_lecturasPorAprovechamientoActivo2;
            dtoModeloYCuenta.Cuenta = numVe;
            return dtoModeloYCuenta;
        }

    }
}
