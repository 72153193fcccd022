/*
 * Passes user-definition operations straight through to SJ_DefinicionUsuarios, creating a new
 * service instance on each call. It keeps no state of its own, so behaviour on missing or
 * duplicate users is whatever that service does.
 */
namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    using BUSSINESS_SERVICES.DTOs;
    using MODELS.ModelosJ;
    using SERVICES.ServicesJ;
    using System.Collections.Generic;

    public class BSJ_DefinicionUsuarios
    {
        public void actualizar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            definicionusuarios.actualizar(mj_definicionusuarios);
        }

        public void agregar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            definicionusuarios.agregar(mj_definicionusuarios);
        }

        /// <summary>
        /// Deletes by id without first checking that the user exists.
        /// </summary>
        public void eliminarPorIDUsuario(int IDUsuario)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            definicionusuarios.eliminarPorIDUsuario(IDUsuario);
        }

        public List<MJ_DefinicionUsuarios> lista()
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            return definicionusuarios.lista();
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int IDUsuario)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            return definicionusuarios.listaPorIDUsuario(IDUsuario);
        }

        /// <summary>
        /// Although the name is the same, this overload forwards a row range from filaInicio to
        /// filaFin, not a user id; the two overloads differ only by argument count.
        /// </summary>
        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int filaInicio, int filaFin)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            return definicionusuarios.listaPorIDUsuario(filaInicio, filaFin);
        }

        public MJ_DefinicionUsuarios obtenerPorIDUsuario(int IDUsuario)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            return definicionusuarios.obtenerPorIDUsuario(IDUsuario);
        }

        /// <summary>
        /// Looks the user up by UserName rather than by id, forwarding the string unchanged.
        /// </summary>
        public MJ_DefinicionUsuarios obtenerPorNombreUsuario(string UserName)
        {
            SJ_DefinicionUsuarios definicionusuarios = new SJ_DefinicionUsuarios();
            return definicionusuarios.obtenerPorNombreUsuario(UserName);
        }
    }
}
