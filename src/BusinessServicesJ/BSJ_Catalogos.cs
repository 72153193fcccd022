/*
 * Gathers wrappers for several catalogs, units of measure, aquifers, local offices, states,
 * municipalities, basin organisations and statuses, plus a read over MJ_Master_Aprovechamientos,
 * in one class. Each method builds a new service object for its catalog and calls a single method
 * on it, so no state is shared and calls can come in any order. The unit-of-measure wrappers reach
 * the same SJ_Cat_UnidadDeMedicion methods as BSJ_CatUnidaddeMedicion. Keys differ in type between
 * methods on the same catalog, some int and some string, so callers must pass the type each
 * signature asks for. Exceptions from the services propagate uncaught.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Catalogos
    {
        /// <summary>
        /// Same service call as BSJ_CatUnidaddeMedicion.eliminarPorID_UM; either wrapper can be
        /// used.
        /// </summary>
        public void eliminarPorID_UM(int ID_UM)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.eliminarPorID_UM(ID_UM);
        }

        /// <summary>
        /// Deletes by the integer IdAcuifero; the aquifer lookup by state below takes a string key
        /// instead.
        /// </summary>
        public void eliminarPorIdAcuifero(int IdAcuifero)
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            m.eliminarPorIdAcuifero(IdAcuifero);
        }

        /// <summary>
        /// The state key is a string here, whereas eliminarPorIdEdo and obtenerPorIdEdo take an
        /// int, so a numeric state id has to be converted by the caller.
        /// </summary>
        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(string IdEdo)
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            return m.listaAcuiferoPorCveEdo(IdEdo);
        }

        /// <summary>
        /// Takes IdDl as an int; listaPorIdDl below takes the same key as a string.
        /// </summary>
        public void eliminarPorIdDl(int IdDl)
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            m.eliminarPorIdDl(IdDl);
        }

        public void eliminarPorIdEdo(int IdEdo)
        {
            SJ_Cat_Estados m = new SJ_Cat_Estados();
            m.eliminarPorIdEdo(IdEdo);
        }

        public void eliminarPorIdMpio(int IdMpio)
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            m.eliminarPorIdMpio(IdMpio);
        }

        /// <summary>
        /// The int key is forwarded as is; the matching lookup is named obtenerPorId_Oc, but it
        /// uses the same kind of int key.
        /// </summary>
        public void eliminarPorIdOc(int IdOc)
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            m.eliminarPorIdOc(IdOc);
        }

        /// <summary>
        /// Deletes from the status catalog through SJ_Cat_Estatus, the same service whose list
        /// listaEstMedidores returns.
        /// </summary>
        public void eliminarPorID_Estatus(int ID_Estatus)
        {
            SJ_Cat_Estatus m = new SJ_Cat_Estatus();
            m.eliminarPorID_Estatus(ID_Estatus);
        }

        /// <summary>
        /// Calls the service's actualizar; the name here differs from
        /// BSJ_CatUnidaddeMedicion.actualizar, but both reach the same method.
        /// </summary>
        public void actualizarUnidaddeMedicion(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.actualizar(mj_cat_unidaddemedicion);
        }

        public void actualizarAcuifero(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            m.actualizar(mj_cat_acuiferos);
        }

        public void actualizarDirLocal(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            m.actualizar(mj_cat_dirlocal);
        }

        public void actualizarEstados(MJ_Cat_Estados mj_cat_estados)
        {
            SJ_Cat_Estados m = new SJ_Cat_Estados();
            m.actualizar(mj_cat_estados);
        }

        public void actualizarMunicipios(MJ_Cat_Municipios mj_cat_municipios)
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            m.actualizar(mj_cat_municipios);
        }

        public void actualizarOrgCuenca(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            m.actualizar(mj_cat_orgcuenca);
        }

        /// <summary>
        /// Updates through the same SJ_Cat_Estatus service used by agregarEstatus and
        /// eliminarPorID_Estatus.
        /// </summary>
        public void actualizarEstatus(MJ_Cat_Estatus mj_cat_estatus)
        {
            SJ_Cat_Estatus m = new SJ_Cat_Estatus();
            m.actualizar(mj_cat_estatus);
        }

        /// <summary>
        /// Routes to the same service agregar as BSJ_CatUnidaddeMedicion.agregar.
        /// </summary>
        public void agregarUnidaddeMedicion(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            m.agregar(mj_cat_unidaddemedicion);
        }

        public void agregarAcuifero(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            m.agregar(mj_cat_acuiferos);
        }

        public void agregarDirLocal(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            m.agregar(mj_cat_dirlocal);
        }

        public void agregarEstados(MJ_Cat_Estados mj_cat_estados)
        {
            SJ_Cat_Estados m = new SJ_Cat_Estados();
            m.agregar(mj_cat_estados);
        }

        public void agregarMunicipios(MJ_Cat_Municipios mj_cat_municipios)
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            m.agregar(mj_cat_municipios);
        }

        public void agregarOrgCuenca(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            m.agregar(mj_cat_orgcuenca);
        }

        public void agregarEstatus(MJ_Cat_Estatus mj_cat_estatus)
        {
            SJ_Cat_Estatus m = new SJ_Cat_Estatus();
            m.agregar(mj_cat_estatus);
        }

        /// <summary>
        /// Returns whatever object the service produces for ID_UM, unchanged; no fallback is
        /// supplied here.
        /// </summary>
        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int ID_UM)
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.obtenerPorID_UM(ID_UM);
        }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int IdAcuifero)
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            return m.obtenerPorIdAcuifero(IdAcuifero);
        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            return m.obtenerPorIdDl(IdDl);
        }

        public MJ_Cat_Estados obtenerPorIdEdo(int IdEdo)
        {
            SJ_Cat_Estados m = new SJ_Cat_Estados();
            return m.obtenerPorIdEdo(IdEdo);
        }

        public MJ_Cat_Municipios obtenerPorIdMpio(int IdMpio)
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            return m.obtenerPorIdMpio(IdMpio);
        }

        /// <summary>
        /// The name uses Id_Oc while the delete uses IdOc; both hand the service an int key.
        /// </summary>
        public MJ_Cat_OrgCuenca obtenerPorId_Oc(int Id_Oc)
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            return m.obtenerPorId_Oc(Id_Oc);
        }

        public MJ_Cat_Estatus obtenerPorID_Estatus(int ID_Estatus)
        {
            SJ_Cat_Estatus m = new SJ_Cat_Estatus();
            return m.obtenerPorID_Estatus(ID_Estatus);
        }

        /// <summary>
        /// Returns the unfiltered service list, the same one BSJ_CatUnidaddeMedicion.lista returns.
        /// </summary>
        public List<MJ_Cat_UnidadDeMedicion> listaUnidaddeMedicion()
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.lista();
        }

        public List<MJ_Cat_Acuiferos> listaAcuiferos()
        {
            SJ_Cat_Acuiferos m = new SJ_Cat_Acuiferos();
            return m.lista();
        }

        public List<MJ_Cat_DirLocal> listaDireccionLocal()
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            return m.lista();
        }

        /// <summary>
        /// Takes IdDl as a string even though eliminarPorIdDl and obtenerPorIdDl take an int; the
        /// string goes to the service unchanged.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl)
        {
            SJ_Cat_DirLocal m = new SJ_Cat_DirLocal();
            return m.listaPorIdDl(IdDl);
        }

        public List<MJ_Cat_Estados> listaEstados()
        {
            SJ_Cat_Estados m = new SJ_Cat_Estados();
            return m.lista();
        }

        public List<MJ_Cat_Municipios> listaMunicipios()
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            return m.lista();
        }

        /// <summary>
        /// Filters municipalities by a state key passed as a string, forwarded unchanged to the
        /// service's listaPorCveEStado.
        /// </summary>
        public List<MJ_Cat_Municipios> listaMunicipiosPorCveEStado(string CveEStado)
        {
            SJ_Cat_Municipios m = new SJ_Cat_Municipios();
            return m.listaPorCveEStado(CveEStado);
        }

        public List<MJ_Cat_OrgCuenca> listaOrgCuenca()
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            return m.lista();
        }

        /// <summary>
        /// The state key is a string, like listaAcuiferoPorCveEdo, and is forwarded without
        /// conversion.
        /// </summary>
        public List<MJ_Cat_OrgCuenca> listaOrgCuencaporEstado(string IdEdo)
        {
            SJ_Cat_OrgCuenca m = new SJ_Cat_OrgCuenca();
            return m.listaOrgCuencaporEstado(IdEdo);
        }

        /// <summary>
        /// Despite its name, this returns the full SJ_Cat_Estatus list with no extra filtering
        /// here.
        /// </summary>
        public List<MJ_Cat_Estatus> listaEstMedidores()
        {
            SJ_Cat_Estatus m = new SJ_Cat_Estatus();
            return m.lista();
        }

        /// <summary>
        /// The only access to SJ_Master_Aprovechamientos in this class, and it is read-only: no
        /// add, update or delete is exposed for it.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaAprovechamientos()
        {
            SJ_Master_Aprovechamientos m = new SJ_Master_Aprovechamientos();
            return m.lista();
        }

        /// <summary>
        /// Reaches the same service method as
        /// BSJ_CatUnidaddeMedicion.ObtenerMaximoCatUnidaddeMedicion, so both return the same int.
        /// </summary>
        public int ObtenerMaximoCatUnidaddeMedicion()
        {
            SJ_Cat_UnidadDeMedicion m = new SJ_Cat_UnidadDeMedicion();
            return m.ObtenerMaximoCatUnidaddeMedicion();
        }

    }
}
