/*
 * Passes title records of type MJ_Master_Titilos to and from SJ_Master_Titulos. Every method
 * constructs a new service, forwards its arguments untouched and returns the result directly, so
 * no state or call order is shared.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Titulos
    {
        public void actualizar(MJ_Master_Titilos mj_master_titulos)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            fs.actualizar(mj_master_titulos);
        }

        public void agregar(MJ_Master_Titilos mj_master_titulos)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            fs.agregar(mj_master_titulos);
        }

        /// <summary>
        /// Deletion by IdTitulo is forwarded with no existence check here.
        /// </summary>
        public void eliminarPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            fs.eliminarPorIdTitulo(IdTitulo);
        }

        public List<MJ_Master_Titilos> lista()
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.lista();
        }

        /// <summary>
        /// Titulo is passed as given, with no trimming or empty-string check.
        /// </summary>
        public MJ_Master_Titilos obtenerPorTitulo(string Titulo)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.obtenerPorTitulo(Titulo);
        }

        public List<MJ_Master_Titilos> listaPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.listaPorIdTitulo(IdTitulo);
        }

        /// <summary>
        /// This overload takes a row window, not an id. Both bounds pass through unchecked, so
        /// filaInicio greater than filaFin is left to the service.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.listaPorIdTitulo(filaInicio, filaFin);
        }

        public MJ_Master_Titilos obtenerPorIdTitulo(int IdTitulo)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.obtenerPorIdTitulo(IdTitulo);
        }

        /// <summary>
        /// Filters titles by prestadora id through the service, returning its list unchanged.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora)
        {
            SJ_Master_Titulos fs = new SJ_Master_Titulos();
            return fs.listaPorIdPrestadora(idPrestadora);
        }
    }
}
