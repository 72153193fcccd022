/*
 * Provides read-only queries over installed meters by forwarding each call to a new
 * SJV_V_MedidoresInstalados created inside that method. No fields are held, so there is no shared
 * state. Results come back typed as MJV_V_MedidoresInstalados or MJV_V_MedidoresInstaladosNMX,
 * depending on the method. The class has no add, update or delete methods.
 */
using System.Collections.Generic;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_MedidoresInstalados
    {
        /// <summary>
        /// Filters by idPrestadora. The result type is the NMX list, the same as
        /// listaDeMedidoresInstaladosPorPrestadora below, although the two call different service
        /// methods.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraNMX(int idPrestadora)
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaPorPrestadoraNMX(idPrestadora);
        }
        public List<MJV_V_MedidoresInstaladosNMX> listaNMX()
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaNMX();
        }
        /// <summary>
        /// The public name differs from the service method lista that it calls. This method and the
        /// next are the only ones here returning MJV_V_MedidoresInstalados rather than the NMX
        /// type.
        /// </summary>
        public List<MJV_V_MedidoresInstalados> listaDeMedidoresInstalados()
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.lista();
        }
        public List<MJV_V_MedidoresInstalados> listaDeMedidoresInstaladosYActivos()
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaActivos();
        }
        /// <summary>
        /// Returns the NMX type even though its name does not say so. It calls the service's
        /// listaPorPrestadora.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaDeMedidoresInstaladosPorPrestadora(int idPrestadora)
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaPorPrestadora(idPrestadora);
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaDeMedidoresInstaladosPorPrestadoraActivos(int idPrestadora)
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaPorPrestadoraActivos(idPrestadora);
        }

        /// <summary>
        /// IdOC and IdDL are ints passed straight through, each to its own service method. Both
        /// return the NMX list type.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdOC(int IdOC)
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaPorIdOC(IdOC);
        }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdDL(int IdDL)
        {
            SJV_V_MedidoresInstalados sjv_v_medidoresInstalados = new SJV_V_MedidoresInstalados();
            return sjv_v_medidoresInstalados.listaPorIdDL(IdDL);
        }
    }
}
