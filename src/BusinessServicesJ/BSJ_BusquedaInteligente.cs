using System.Collections.Generic;
using System.Data;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_BusquedaInteligente
    {
        /// <summary>
        /// Obtiene la lista de las medidiones de acuerdo a lo buscado en Busqueda Inteligente por Administrador.
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="v3"></param>
        /// <returns></returns>
        public List<MJ_BusquedaInteligente> listaxPrestadora(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora)
        {
            SJ_BusquedaInteligente sj_busquedainteligente = new SJ_BusquedaInteligente();
            // All filter strings are forwarded unchanged. Their meaning and validation belong to
            // SJ_BusquedaInteligente.
            return sj_busquedainteligente.listaxPrestadora( fecha,  param1,  param2,  param3,  param4,  v1,  v2,  v3, idPrestadora);

        }
        /// <summary>
        /// Obtiene la lista de las medidiones de acuerdo a lo buscado en Busqueda Inteligente por Administrador.
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="v3"></param>
        /// <returns></returns>

        public List<MJ_BusquedaInteligente> lista(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3)
        {
            SJ_BusquedaInteligente sj_busquedainteligente = new SJ_BusquedaInteligente();
            // Same search as listaxPrestadora but without the prestadora restriction.
            return sj_busquedainteligente.lista(fecha, param1, param2, param3, param4, v1, v2, v3);
        }

        /// <summary>
        /// Obtiene la lista de las medidiones de acuerdo a lo buscado en Busqueda Inteligente por PRRF.
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="v3"></param>
        /// <returns></returns>
        public DataTable CargaDatos(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3,int IdPrestadora)
        {
            SJ_BusquedaInteligente sj_busquedainteligente = new SJ_BusquedaInteligente();
            // Returns a DataTable instead of model objects, for the same filters limited to one
            // prestadora.
            return sj_busquedainteligente.CargaDatos(fecha, param1, param2, param3, param4, v1, v2, v3,IdPrestadora);
    
        }

        /// <summary>
        /// Same search, restricted by the idoC argument.
        /// </summary>
        public List<MJ_BusquedaInteligente> listaIdoc(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idoC)
        {
            SJ_BusquedaInteligente sj_busquedainteligente = new SJ_BusquedaInteligente();
            return sj_busquedainteligente.listaIdoc(fecha, param1, param2, param3, param4, v1, v2, v3, idoC);

        }

        /// <summary>
        /// Same search, restricted by the idDL argument.
        /// </summary>
        public List<MJ_BusquedaInteligente> listaIdDL(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idDL)
        {
            SJ_BusquedaInteligente sj_busquedainteligente = new SJ_BusquedaInteligente();
            return sj_busquedainteligente.listaIdDL(fecha, param1, param2, param3, param4, v1, v2, v3, idDL);

        }

      
    }
}
