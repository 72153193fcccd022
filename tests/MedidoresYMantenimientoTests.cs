/*
 * Covers the meter, Medusa meter, NMX meter and maintenance services, with the tests building the
 * rows they need through small insert helpers. The helpers give explicit ids, so units link meters
 * and logs by number. Each event gets the same time as its maintenance date and its change date.
 * Two fixed times, 10:30 on the 5th and 09:00 on the 6th, let the tests tell lookups that match a
 * day from ones that compare full timestamps.
 */
using System;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class MedidoresYMantenimientoTests : BaseDeDatos
    {
        /// <summary>
        /// Neither time is midnight, so passing .Date instead shows whether a lookup matches the
        /// day or the exact moment.
        /// </summary>
        static readonly DateTime Dia1 = new DateTime(2026, 3, 5, 10, 30, 0), Dia2 = new DateTime(2026, 3, 6, 9, 0, 0);

        /// <summary>
        /// Inserts a meter with a chosen id, serie, status and provider, so units and expectations
        /// can refer to that id.
        /// </summary>
        static void Medidor(int id, string serie, int estatus, int prestadora)
        {
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = id, Serie_medidor = serie, ID_Estatus = estatus, IdPrestadora = prestadora });
        }

        /// <summary>
        /// Does the same in the Medusa meter table.
        /// </summary>
        static void Medusa(int id, string serie, int estatus, int prestadora)
        {
            new BSJ_MasterMedidoresMedusa().agregar(new MJ_Master_MedidoresMedusa { ID_Medidor = id, Serie_medidor = serie, ID_Estatus = estatus, IdPrestadora = prestadora });
        }

        /// <summary>
        /// Links unit idum to a meter id and a log id under a provider; the tests also link meter
        /// ids that were never inserted.
        /// </summary>
        static void Unidad(int idum, int idMedidor, int idLogs, int prestadora)
        {
            new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = idum, Id_medidor = idMedidor, Id_logs = idLogs, IdPrestadora = prestadora });
        }

        /// <summary>
        /// Adds an event with status 1 whose maintenance and change times are both fecha.
        /// </summary>
        static void Evento(int idum, int tipo, DateTime fecha)
        {
            new BSJ_MasterMantenimientos().agregar(new MJ_Master_Mantenimiento { Idum = idum, Tipo_evento = tipo, Fechamantenimiento = fecha, Fechacambio = fecha, Id_estatus = 1 });
        }

        [Fact]
        public void Medidor_SeAgregaSeEncuentraPorSerieYCambiaDeEstatus()
        {
            var bs = new BSJ_MasterMedidores();
            // No id is given, so the stored row is found by serie.
            bs.agregar(new MJ_Master_Medidores { Serie_medidor = "A-100", ID_Estatus = 1, IdPrestadora = 7 });
            var medidor = bs.obtenerPorSerie_Medidor("A-100");
            Assert.Equal(7, medidor.IdPrestadora);
            // The status-3 lookup misses the meter while its status is 1 and finds it after the
            // change to 3; an unknown serie gives null.
            Assert.Null(bs.obtenerPorSerie_MedidorEstatus3("A-100"));
            Assert.Null(bs.obtenerPorSerie_Medidor("Z-999"));

            bs.actualizarEstatus(medidor.ID_Medidor, 3);
            Assert.Equal(3, bs.obtenerPorID_Medidor(medidor.ID_Medidor).ID_Estatus);
            Assert.Equal(medidor.ID_Medidor, bs.obtenerPorSerie_MedidorEstatus3("A-100").ID_Medidor);
        }

        [Fact]
        public void MedidorMedusa_SeVerificaComoExistente()
        {
            var bs = new BSJ_MasterMedidoresMedusa();
            bs.agregar(new MJ_Master_MedidoresMedusa { Serie_medidor = "MD-1", ID_Estatus = 1 });
            // The check matches by serie and returns the stored row, or null when no row has that
            // serie.
            Assert.Equal(bs.obtenerPorSerie_Medidor("MD-1").ID_Medidor, bs.VerificarMedidorExistente(new MJ_Master_MedidoresMedusa { Serie_medidor = "MD-1" }).ID_Medidor);
            Assert.Null(bs.VerificarMedidorExistente(new MJ_Master_MedidoresMedusa { Serie_medidor = "MD-2" }));
        }

        [Fact]
        public void MedidorNMX_SeEncuentraPorSerieYPorLog()
        {
            var bs = new BSJ_MedidoresNMX();
            // The same row is reached by serie, by log and by its own id; an unused log gives
            // null.
            bs.agregar(new MJ_MedidoresNMX { IdLog = 501, NoSerieMedidor = "NMX-1", IdPrestadora = 7 });
            var medidor = bs.obtenerPorNoSerieMedidor("NMX-1");
            Assert.Equal(501, medidor.IdLog);
            Assert.Equal("NMX-1", bs.obtenerPorIdLog(501).NoSerieMedidor);
            Assert.Equal(501, bs.obtenePorId(medidor.Id).IdLog);
            Assert.Null(bs.obtenerPorIdLog(502));
        }

        [Fact]
        public void Mantenimientos_DeDosTiposEnDosDias_SeEncuentranPorUnidadDiaTipoYFechas()
        {
            var bs = new BSJ_MasterMantenimientos();
            // Unit 10's events are inserted out of order, yet its list comes back by date with
            // Dia1 first.
            Evento(10, 2, Dia2);
            Evento(10, 1, Dia1);
            Evento(11, 2, Dia1.AddHours(5));

            Assert.Equal(new[] { Dia1, Dia2 }, bs.listaPorIdUM(10).Select(m => m.Fechamantenimiento));
            // Unit 10's 10:30 event and unit 11's 15:30 event both fall on the 5th.
            Assert.Equal(new[] { 10, 11 }, bs.mantenimientosPorDia(Dia1.Date).Select(m => m.Idum));
            // Type 2 rows come back by date: unit 11 on the 5th before unit 10 on the 6th.
            Assert.Equal(new[] { 11, 10 }, bs.listaPorTipoEvento(2).Select(m => m.Idum));
            // With the exact times both ends are included. With midnights the end is 00:00 on the
            // 6th, which leaves out the 09:00 event, so only type 1 remains.
            Assert.Equal(new[] { 1, 2 }, bs.mantenimientosPorIdUmEntreFechas(10, Dia1, Dia2).Select(m => m.Tipo_evento));
            Assert.Equal(new[] { 1 }, bs.mantenimientosPorIdUmEntreFechas(10, Dia1.Date, Dia2.Date).Select(m => m.Tipo_evento));
            // Unit 11 has nothing at 09:00 on the 6th.
            Assert.Empty(bs.mantenimientosPorIdUmEntreFechas(11, Dia2, Dia2));
        }

        [Fact]
        public void CambioDeTarjeta_SeRegistraYSeEncuentra_YUnMedidorSinUnidadLanza()
        {
            Medidor(1, "A-1", 1, 7);
            Medidor(2, "A-2", 1, 7);
            Medidor(3, "A-3", 2, 7);
            Unidad(10, 1, 501, 7);
            var cambio = new BSJ_CambioDeTarjeta();
            var bs = new BSJ_MasterMantenimientos();
            // Only status 1 meters count as active, so meter 3 is left out.
            Assert.Equal(new[] { 1, 2 }, cambio.medidoresActivos().Select(m => m.ID_Medidor));

            // Meter 1 maps to unit 10. The old card's 100 is stored as the final reading and the
            // new card's 0 as the initial one, with the given user, or SYSTEM when none is passed.
            cambio.registroCambioDeTarjeta(1, 100, Dia1, 2, 0, Dia1.AddHours(1), "ana");
            cambio.registroCambioDeTarjeta(1, 250, Dia2, 2, 5, Dia2.AddHours(1));
            // A midnight date finds the event at 10:30 that day.
            var registrado = bs.obtenrPorIdUmFecha(10, Dia1.Date);
            Assert.Equal(new object[] { 2, 0, 100, "ana", 1 }, new object[] { registrado.Tipo_evento, registrado.Lectura_inicial, registrado.Lectura_final, registrado.Usuariocambio, registrado.Id_estatus });
            Assert.Equal("SYSTEM", bs.obtenrPorIdUmFecha(10, Dia2).Usuariocambio);

            // Meter 2 has no unit, so the call throws and adds nothing: only the two earlier
            // events remain.
            var error = Assert.Throws<Exception>(() => cambio.registroCambioDeTarjeta(2, 1, Dia1, 2, 2, Dia1, "ana"));
            Assert.Contains("no existe", error.Message);
            Assert.Equal(2, bs.lista().Count);
        }

        [Fact]
        public void Medidores_ConYSinUnidadDeMedicion_PorEstatusYPrestadora()
        {
            Medidor(1, "A-1", 1, 7);
            Medidor(2, "A-2", 1, 7);
            Medidor(3, "A-3", 2, 7);
            Medidor(4, "A-4", 1, 8);
            Unidad(10, 1, 501, 7);
            Unidad(11, 3, 502, 7);
            var bs = new BSJ_MasterMedidores();
            // Meter 3 has a unit but status 2, and meters 2 and 4 have none, so only meter 1 has
            // both status 1 and a unit.
            Assert.Equal(new[] { 1 }, bs.listaPorID_EstatusConUnidadMedicion(1).Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 1, 2 }, bs.listaPorIdPrestadoraYEstatus(7, 1).Select(m => m.ID_Medidor));
            // Among provider 7's status 1 meters only meter 2 lacks a unit; provider 8 has no
            // status 2 meter.
            Assert.Equal(new[] { 2 }, bs.listaPorIdPrestadoraYEstatusSinUnidadMedicion(7, 1).Select(m => m.ID_Medidor));
            Assert.Empty(bs.listaPorIdPrestadoraYEstatusSinUnidadMedicion(8, 2));
        }

        [Fact]
        public void Medidores_SeActualizanSustituyenPaginanYEliminan()
        {
            var bs = new BSJ_MasterMedidores();
            // An empty table gives 0 as the maximum.
            Assert.Equal(0, bs.obtieneMaximo_IDMedidor("ID_Medidor", "Master_Medidores"));
            Medidor(1, "A-1", 1, 7);
            Medidor(2, "A-2", 1, 7);
            Medidor(3, "A-3", 1, 7);

            // The substitution update writes only the substitution fields, so the serie and status
            // in the object are not stored.
            bs.actualizarSustituciones(new MJ_Master_Medidores { ID_Medidor = 3, Serie_medidor = "otra", IdMedidorSustituido = 1, FechaSustitucion = Dia1 });
            var sustituto = bs.obtenerPorID_Medidor(3);
            Assert.Equal(new object[] { "A-3", 1, 1, Dia1 }, new object[] { sustituto.Serie_medidor, sustituto.ID_Estatus, sustituto.IdMedidorSustituido, sustituto.FechaSustitucion });
            sustituto.Serie_medidor = "B-3";
            // A full update does store the serie.
            bs.actualizar(sustituto);
            Assert.Equal("B-3", bs.listaPorID_Medidor(3).Single().Serie_medidor);

            Assert.Equal(new[] { 2, 3 }, bs.listaPorID_Medidor(2, 3).Select(m => m.ID_Medidor));
            Assert.Equal(3, bs.obtieneMaximo_IDMedidor("ID_Medidor", "Master_Medidores"));
            // After meter 3 is deleted, the list by its id comes back empty.
            bs.eliminarPorID_Medidor(3);
            Assert.Empty(bs.listaPorID_Medidor(3));
            Assert.Equal(new[] { 1, 2 }, bs.lista().Select(m => m.ID_Medidor));
        }

        [Fact]
        public void Medidores_PorDireccionLocalYOrganismo_LeenLosDatosGeneralesActivos()
        {
            Medidor(1, "A-1", 1, 7);
            Medidor(2, "A-2", 1, 7);
            Unidad(10, 1, 501, 7);
            Unidad(11, 2, 502, 7);
            var aprovechamientos = new BSJ_MasterAprovechamientos();
            // AP-2 has Estatus 0, so only AP-1's meter A-1 shows up for IdDl 5 or OC 2.
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "AP-1", Idum = 10, Estatus = 1, Idoc = 2, IdDl = 5 });
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "AP-2", Idum = 11, Estatus = 0, Idoc = 2, IdDl = 5 });

            Assert.Equal("A-1", new BSJ_MasterMedidores().listaPorIddl(5).Single().Serie_medidor);
            Assert.Equal("AP-1", new BSJ_MasterMedidores().listaPorIdOc(2).Single().Id_aprovechamiento);
            // No Medusa meter is added here, yet the Medusa list by OC still returns unit 10; no
            // exploitation has IdDl 2.
            Assert.Equal(10, new BSJ_MasterMedidoresMedusa().listaPorIdOc(2).Single().Idum);
            Assert.Empty(new BSJ_MasterMedidoresMedusa().listaPorIddl(2));
        }

        [Fact]
        public void MedidoresMedusa_ActivosConYSinUnidadYVistaDeMedidoresPorEstatusYPrestadora()
        {
            var bs = new BSJ_MasterMedidoresMedusa();
            Medusa(1, "MD-1", 1, 7);
            Medusa(2, "MD-2", 1, 7);
            Medusa(3, "MD-3", 2, 7);
            Unidad(10, 1, 501, 7);
            // Medusa meters 1 and 2 are active, and unit 10 links meter id 1, so meter 2 is the
            // one without a unit and meter 3 is the one with status 2.
            Assert.Equal(new[] { 1, 2 }, bs.listaActivos().Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 1 }, bs.listaPorID_EstatusConUnidadMedicion(1).Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 2 }, bs.listaPorIdPrestadoraYEstatusSinUnidadMediciones(7, 1).Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 3 }, bs.listaPorIdPrestadoraYEstatus(7, 2).Select(m => m.ID_Medidor));

            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 8, NombrePrestadora = "Aguas del Norte" });
            Medidor(101, "A-101", 1, 8);
            Medidor(102, "A-102", 1, 9);
            Unidad(20, 101, 601, 8);
            // The view lists the ordinary meters 101 and 102, not the Medusa ones, and keeps 102
            // although provider 9 has no catalog row. Filtered by provider 8 it adds the provider
            // name and unit 20.
            Assert.Equal(new[] { 101, 102 }, bs.listaVW_Master_Medidores(1).Select(m => m.ID_Medidor));
            var deLaPrestadora = bs.listaVW_Master_MedidoresXIdPrestadora(8, 1).Single();
            Assert.Equal(new object[] { "A-101", "Aguas del Norte", 20 }, new object[] { deLaPrestadora.Serie_medidor, deLaPrestadora.NombrePrestadora, deLaPrestadora.Idum });
        }

        [Fact]
        public void MedidoresNMX_SinUnidadCambioDePrestadoraYMaximoLog()
        {
            var bs = new BSJ_MedidoresNMX();
            // The maximum log is 0 on an empty table.
            Assert.Equal(0, bs.obtieneMaximo_IDLog());
            bs.agregar(new MJ_MedidoresNMX { IdLog = 502, NoSerieMedidor = "NMX-2", IdPrestadora = 7 });
            bs.agregar(new MJ_MedidoresNMX { IdLog = 501, NoSerieMedidor = "NMX-1", IdPrestadora = 7 });
            Unidad(10, 0, 502, 7);
            // Unit 10 links log 502, so 501 is the only NMX meter without a unit.
            var sinUnidad = bs.listaSinUnidaddeMedicion().Single();
            Assert.Equal(501, sinUnidad.IdLog);

            // Only the provider changes; the IdLog and serie passed in are not written.
            bs.actualizarIdPrestadora(new MJ_MedidoresNMX { Id = sinUnidad.Id, IdLog = 9, NoSerieMedidor = "otra", IdPrestadora = 9 });
            var cambiado = bs.obtenePorId(sinUnidad.Id);
            Assert.Equal(new object[] { 501, "NMX-1", 9 }, new object[] { cambiado.IdLog, cambiado.NoSerieMedidor, cambiado.IdPrestadora });
            cambiado.NoSerieMedidor = "NMX-1B";
            bs.actualizar(cambiado);
            Assert.Equal(cambiado.Id, bs.obtenerPorNoSerieMedidor("NMX-1B").Id);
            // The maximum is 502 whatever the insert order.
            Assert.Equal(502, bs.obtieneMaximo_IDLog());
            Assert.Equal(2, bs.lista().Count);
        }

        [Fact]
        public void Mantenimientos_PorPrestadoraTipoYFecha_YConDatosGenerales()
        {
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 7, NombrePrestadora = "Aguas del Sur" });
            Medidor(1, "A-1", 1, 7);
            Unidad(10, 1, 501, 7);
            // Unit 11 belongs to provider 8 and has no exploitation.
            Unidad(11, 2, 502, 8);
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "AP-1", Idum = 10, IdPrestadora = 7, Estatus = 1 });
            Evento(10, 3, Dia1);
            Evento(10, 2, Dia1);
            Evento(10, 1, Dia2);
            Evento(11, 2, Dia1);
            var bs = new BSJ_MasterMantenimientos();

            // Unit 10, under provider 7, gives its three events; unit 11's event under provider 8
            // is left out.
            Assert.Equal(new[] { 3, 2, 1 }, bs.listaPorIdPrestadora(7).Select(m => m.Tipo_evento));
            // Events are matched by type and day, so a midnight date finds the 10:30 events.
            Assert.Equal(new[] { 10, 11 }, bs.listaPorTipoEventoyFechaMantenimiento(2, Dia1.Date).Select(m => m.Idum));
            Assert.Equal(new[] { 11 }, bs.listaPorTipoEventoIdPrestadorayFechaMantenimiento(2, 8, Dia1).Select(m => m.Idum));
            // Types 2 and 3 on the 5th across all providers, then only provider 7's.
            Assert.Equal(new[] { 3, 2, 2 }, bs.listaPorCambiodeTarjetayFechaMantenimiento(2, 3, Dia1).Select(m => m.Tipo_evento));
            Assert.Equal(new[] { 3, 2 }, bs.listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(2, 3, Dia1, 7).Select(m => m.Tipo_evento));

            // Unit 11 has no exploitation, so its row has a null Id_aprovechamiento. The second
            // row, unit 10's type 2 event, carries meter A-1 and the provider name from the
            // catalog.
            var datos = bs.listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(2, 3, Dia1);
            Assert.Equal(new[] { "AP-1", "AP-1", null }, datos.Select(d => d.Id_aprovechamiento));
            Assert.Equal(new object[] { "A-1", "Aguas del Sur", 2 }, new object[] { datos[1].Serie_medidor, datos[1].NombrePrestadora, datos[1].Tipo_evento });
        }

        [Fact]
        public void Mantenimientos_SeActualizanYEliminanPorUnidadYFecha()
        {
            Evento(10, 2, Dia1);
            Evento(10, 1, Dia2);
            Evento(11, 2, Dia1);
            var bs = new BSJ_MasterMantenimientos();
            // With two events, the single read by unit gives the later one, on the 6th.
            Assert.Equal(Dia2, bs.obtenerPorIdUM(10).Fechamantenimiento);
            Assert.Null(bs.obtenrPorIdUmFecha(11, Dia2));

            // A midnight date selects that day's row. The row keeps its 10:30 time and takes the
            // new type and final reading, while unit 10's event on the 6th is untouched.
            bs.actualizarPorIdumFecha(new MJ_Master_Mantenimiento { Idum = 10, Fechamantenimiento = Dia1.Date, Tipo_evento = 3, Lectura_final = 50, Id_estatus = 1 });
            Assert.Equal(new object[] { 3, 50, Dia1 }, new object[] { bs.obtenrPorIdUmFecha(10, Dia1).Tipo_evento, bs.obtenrPorIdUmFecha(10, Dia1).Lectura_final, bs.obtenrPorIdUmFecha(10, Dia1).Fechamantenimiento });
            Assert.Equal(1, bs.obtenrPorIdUmFecha(10, Dia2).Tipo_evento);
            var otro = bs.obtenrPorIdUmFecha(11, Dia1);
            otro.Lectura_inicial = 7;
            bs.actualizar(otro);
            Assert.Equal(7, bs.listaPorIdUM(11).Single().Lectura_inicial);
            Assert.Equal(new[] { 10, 10 }, bs.listaPorIdUM(1, 2).Select(m => m.Idum));

            // Deleting by unit and day removes only that day's row; deleting by unit then removes
            // the rest and leaves unit 11.
            bs.eliminarPorIdUMFecha(10, Dia1.Date);
            Assert.Equal(new[] { Dia2 }, bs.listaPorIdUM(10).Select(m => m.Fechamantenimiento));
            bs.eliminarPorIdUM(10);
            Assert.Equal(new[] { 11 }, bs.lista().Select(m => m.Idum));
        }
    }
}
