/*
 * Passes MJ_CatalogoTitulos reads and writes to SJ_Catalogo_Titulos, creating a new service object
 * in each method, so calls share no state. The only operations are add, a prestadora-assignment
 * update, a full list, a list filtered by prestadora and a lookup by IdTitulo; there is no delete
 * here. No exceptions are caught.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CatalogoTitulos
    {
        public void agregar(MJ_CatalogoTitulos mj_CatalogoTitulos)
        {
            SJ_Catalogo_Titulos m = new SJ_Catalogo_Titulos();
            m.agregar(mj_CatalogoTitulos);
        }

        /// <summary>
        /// This is the only update on offer here; it goes to the service's
        /// actualizarAsignacionTitulosPrestadoras rather than to a general actualizar.
        /// </summary>
        public void actualizarAsignacionTitulosPrestadoras(MJ_CatalogoTitulos mj_CatalogoTitulos)
        {
            SJ_Catalogo_Titulos m = new SJ_Catalogo_Titulos();
            m.actualizarAsignacionTitulosPrestadoras(mj_CatalogoTitulos);
        }

        public List<MJ_CatalogoTitulos> lista()
        {
            SJ_Catalogo_Titulos m = new SJ_Catalogo_Titulos();
            return m.lista();
        }

        /// <summary>
        /// Filters by idPrestadora, not by title id; the id is forwarded without a range check.
        /// </summary>
        public List<MJ_CatalogoTitulos> listaCatalogoTitulosPorPrestadora(int idPrestadora)
        {
            SJ_Catalogo_Titulos m = new SJ_Catalogo_Titulos();
            return m.listaCatalogoTitulosPorPrestadora(idPrestadora);
        }

        public MJ_CatalogoTitulos obtenerPorIdTitulo(int IdTitulo)
        {
            SJ_Catalogo_Titulos m = new SJ_Catalogo_Titulos();
            return m.obtenerPorIdTitulo(IdTitulo);
        }


    }
}
