/*
 * Records card changes on meters as maintenance records of their measurement unit, which are the
 * records the consumption calculations chain together, and lists the meters with status 1. Both
 * registration overloads resolve the meter to its unit through SJ_Master_UnidadMedicion, build one
 * record and store it. They differ only in the user recorded for the change.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CambioDeTarjeta
    {
        public List<MJ_Master_Medidores> medidoresActivos()
        {
            SJ_Master_Medidores sj_master_Medidores = new SJ_Master_Medidores();
            // The status is fixed at 1 here.
            return sj_master_Medidores.listaPorID_Estatus(1);
        }

        public void registroCambioDeTarjeta(int id_medidor, int lecturaAnterior, DateTime fechaInstalacion, int tipoMovimiento, int lecturaPosterior, DateTime fechaMovimiento)
        {
            SJ_Master_UnidadMedicion sj_master_unidadMedicion = new SJ_Master_UnidadMedicion();
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            MJ_Master_Mantenimiento mjmasterMantenimiento = new MJ_Master_Mantenimiento();
            // When the meter has no unit, nothing is stored and an exception is thrown.
            MJ_Master_UnidadMedicion uniMed = sj_master_unidadMedicion.obtenerPorIdMedidor(id_medidor);
            if (uniMed != null)
            {
                int id_um = uniMed.Idum;
                mjmasterMantenimiento.Idum = id_um;
                // The maintenance date is the installation date, while fechaMovimiento goes to
                // Fechacambio.
                mjmasterMantenimiento.Fechamantenimiento = fechaInstalacion;
                mjmasterMantenimiento.Tipo_evento = tipoMovimiento;
                // The reading after the change becomes Lectura_inicial and the reading before it
                // Lectura_final. This matches the consumption code, which ends the old card's
                // segment at Lectura_final and counts on from Lectura_inicial.
                mjmasterMantenimiento.Lectura_inicial = lecturaPosterior;
                mjmasterMantenimiento.Lectura_final = lecturaAnterior;
                mjmasterMantenimiento.Usuariocambio = "SYSTEM";
                mjmasterMantenimiento.Fechacambio = fechaMovimiento;
                // The record is built with status 1 and user "SYSTEM", and stored through
                // sj_master_mantenimiento.
                mjmasterMantenimiento.Id_estatus = 1;
                sj_master_mantenimiento.agregar(mjmasterMantenimiento);
            }
            else
            {
                throw new Exception("En Registro de cambio de tarjeta el medidor no existe o no es unico");
            }
        }

        public void registroCambioDeTarjeta(int id_medidor, int lecturaAnterior, DateTime fechaInstalacion, int tipoMovimiento, int lecturaPosterior, DateTime fechaMovimiento, string usuariocambio)
        {
            SJ_Master_UnidadMedicion sj_master_unidadMedicion = new SJ_Master_UnidadMedicion();
            SJ_Master_Mantenimiento sj_master_mantenimiento = new SJ_Master_Mantenimiento();
            MJ_Master_Mantenimiento mjmasterMantenimiento = new MJ_Master_Mantenimiento();
            MJ_Master_UnidadMedicion uniMed = sj_master_unidadMedicion.obtenerPorIdMedidor(id_medidor);
            if (uniMed != null)
            {
                int id_um = uniMed.Idum;
                mjmasterMantenimiento.Idum = id_um;
                mjmasterMantenimiento.Fechamantenimiento = fechaInstalacion;
                mjmasterMantenimiento.Tipo_evento = tipoMovimiento;
                mjmasterMantenimiento.Lectura_inicial = lecturaPosterior;
                mjmasterMantenimiento.Lectura_final = lecturaAnterior;
                // Same record as in the other overload, except that the caller supplies the user
                // instead of SYSTEM.
                mjmasterMantenimiento.Usuariocambio = usuariocambio;
                mjmasterMantenimiento.Fechacambio = fechaMovimiento;
                mjmasterMantenimiento.Id_estatus = 1;
                sj_master_mantenimiento.agregar(mjmasterMantenimiento);
            }
            else
            {
                throw new Exception("En Registro de cambio de tarjeta el medidor no existe o no es unico");
            }
        }
    }
}
