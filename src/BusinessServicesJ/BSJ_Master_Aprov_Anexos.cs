/*
 * Passes each Master_Aprov_Anexos operation, with its arguments unchanged, to
 * SJ_Master_Aprov_Anexos, creating a new service instance inside every method. With no fields, the
 * class keeps no state between calls and requires no call order. Exceptions from the service are
 * not caught here.
 */
using SERVICES.ServicesJ;
using MODELS.ModelosJ;
using System.Collections.Generic;


namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Master_Aprov_Anexos
    {
        public void actualizar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            sj_master_aprov_anexos.actualizar(mj_master_aprov_anexos);
        }

        /// <summary>
        /// Uses the same model type as actualizar. Only the service method called differs, so the
        /// caller chooses the update kind by method name.
        /// </summary>
        public void actualizarSustitucion(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            sj_master_aprov_anexos.actualizarSustitucion(mj_master_aprov_anexos);
        }


        public void agregar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            sj_master_aprov_anexos.agregar(mj_master_aprov_anexos);
        }


        public void eliminarPorIdAprovAnexo(int IdAprovAnexo)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            sj_master_aprov_anexos.eliminarPorIdAprovAnexo(IdAprovAnexo);
        }


        public List<MJ_Master_Aprov_Anexos> lista()
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            return sj_master_aprov_anexos.lista();
        }


        /// <summary>
        /// listaPorIdAprovAnexo is overloaded. A single int is treated as IdAprovAnexo, and two
        /// ints as filaInicio and filaFin. C# selects the overload from the argument count, so
        /// mixing them up only changes which service method runs.
        /// </summary>
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int IdAprovAnexo)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            return sj_master_aprov_anexos.listaPorIdAprovAnexo(IdAprovAnexo);
        }


        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int filaInicio, int filaFin)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            return sj_master_aprov_anexos.listaPorIdAprovAnexo(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns one MJ_Master_Aprov_Anexos from the service without a null check, so a key with
        /// no match must be handled by the caller.
        /// </summary>
        public MJ_Master_Aprov_Anexos obtenerPorIdAprovAnexo(int IdAprovAnexo)
        {
            SJ_Master_Aprov_Anexos sj_master_aprov_anexos = new SJ_Master_Aprov_Anexos();
            return sj_master_aprov_anexos.obtenerPorIdAprovAnexo(IdAprovAnexo);
        }
    }
}
