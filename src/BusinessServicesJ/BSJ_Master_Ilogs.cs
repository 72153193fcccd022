/*
 * Forwards each Master_Ilogs operation to a new SJ_Master_Ilogs instance made inside that method,
 * passing arguments unchanged. No fields are held, so calls share no state, and the service's
 * exceptions are not caught.
 */
using System.Collections.Generic;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;
using MODELS;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Master_Ilogs
    {
        public void actualizar(MJ_Master_Ilogs mj_master_ilogs)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            sj_master_ilogs.actualizar(mj_master_ilogs);
        }


        public void agregar(MJ_Master_Ilogs mj_master_ilogs)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            sj_master_ilogs.agregar(mj_master_ilogs);
        }


        public void eliminarPorId_Logs(int Id_Logs)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            sj_master_ilogs.eliminarPorId_Logs(Id_Logs);
        }


        public List<MJ_Master_Ilogs> lista()
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.lista();
        }


        /// <summary>
        /// Here estatus is a string, unlike the int status parameters in the other business classes
        /// of this namespace. The text is passed through without trimming or case change.
        /// </summary>
        public List<MJ_Master_Ilogs> listaporEstatus(string estatus)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.listaporEstatus(estatus);
        }


        public List<MJ_Master_Ilogs> listaPorId_Logs(int Id_Logs)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.listaPorId_Logs(Id_Logs);
        }


        /// <summary>
        /// Two-int overload of listaPorId_Logs, forwarded as filaInicio and filaFin. The one-int
        /// overload above filters by Id_Logs instead.
        /// </summary>
        public List<MJ_Master_Ilogs> listaPorId_Logs(int filaInicio, int filaFin)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.listaPorId_Logs(filaInicio, filaFin);
        }

        public MJ_Master_Ilogs obtenerPorId_Logs(int Id_Logs)
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.obtenerPorId_Logs(Id_Logs);
        }
        /// <summary>
        /// Returns int?, not int as the ObtenerMaximo methods in the other classes do. A caller
        /// must handle null before using the value in arithmetic.
        /// </summary>
        public int? ObtenerMaximoIdlogs()
        {
            SJ_Master_Ilogs sj_master_ilogs = new SJ_Master_Ilogs();
            return sj_master_ilogs.ObtenerMaximoIdlogs();
        }
    }
}
