/*
 * Tests the failure forecast, monthly incidents, failure clarifications, installed meters and the
 * view of active general data against fixed data that the constructor seeds before each test.
 * Instalar links provider, logger, meter, measuring unit, title and exploitation under one id, and
 * Leer inserts daily readings with a recursive SQL query. Each test adds its own readings or
 * clarifications and checks which meters each query reports, their order and their counts of days
 * without a reading, worked out from the seeded dates.
 */
using System;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class FallasEIncidenciasTests : BaseDeDatos
    {
        /// <summary>
        /// Providers 1 "Zeta Agua" and 2 "Alfa Hidro"; meter n (series S-x) in unit n with logger n
        /// and exploitation n in basin body oc (state oc) and local office dl (aquifer dl):
        /// 1 S-3 prov 1 OC 1 DL 10; 2 S-1 prov 1 OC 2 DL 20; 3 S-2 prov 2 OC 1 DL 11;
        /// 4 S-4 prov 2 OC 2 DL 20, meter and exploitation inactive, no logger; 5 S-5 not installed.
        /// </summary>
        public FallasEIncidenciasTests()
        {
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 1, NombrePrestadora = "Zeta Agua" });
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 2, NombrePrestadora = "Alfa Hidro" });
            var cat = new BSJ_Catalogos();
            foreach (int i in new[] { 1, 2 })
            {
                // Basin body i and state i share a number, since each exploitation is given Idedo
                // equal to its basin body.
                cat.agregarOrgCuenca(new MJ_Cat_OrgCuenca { Idoc = i, Nom_oc = "OC " + i });
                cat.agregarEstados(new MJ_Cat_Estados { Idedo = i, Estado = "Estado " + i });
            }
            foreach (int dl in new[] { 10, 11, 20 })
            {
                // The office's basin body is dl / 10 in integer division: offices 10 and 11 fall
                // under body 1, and office 20 under body 2.
                new BSJ_Cat_DirLocal().agregar(new MJ_Cat_DirLocal { IdDl = dl, Idoc = dl / 10, DirLocal = "DL " + dl });
                cat.agregarAcuifero(new MJ_Cat_Acuiferos { Idacuifero = dl, Nom_acui = "Acuifero " + dl });
            }
            Instalar(1, "S-3", 1, 1, 1, 10, 1);
            Instalar(2, "S-1", 1, 1, 2, 20, 2);
            Instalar(3, "S-2", 1, 2, 1, 11, 3);
            // With no logger, the unit's Id_logs stays null.
            Instalar(4, "S-4", 2, 2, 2, 20, null);
            // Meter 5 gets no unit or exploitation, so the installed-meter queries never list it.
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = 5, Serie_medidor = "S-5", ID_Estatus = 1, IdPrestadora = 1 });
        }

        /// <summary>
        /// One status value sets both the meter's ID_Estatus and the exploitation's Estatus, so 2
        /// makes both inactive; unit 3's title is marked Rancho and the rest Ejido, which
        /// listaPorConcesionario filters on.
        /// </summary>
        private static void Instalar(int id, string serie, int estatus, int prestadora, int oc, int dl, int? logs)
        {
            if (logs != null)
                new BSJ_Master_Ilogs().agregar(new MJ_Master_Ilogs { Id_logs = id, Estatus = "A" });
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = id, Serie_medidor = serie, ID_Estatus = estatus, IdPrestadora = prestadora });
            new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = id, Id_medidor = id, Id_logs = logs, IdPrestadora = prestadora });
            new BSJ_MasterTitulos().agregar(new MJ_Master_Titilos { IdTitulo = id, Titulo = "T-" + id, U_A = id == 3 ? "Rancho" : "Ejido", IdPrestadora = prestadora });
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = id, Id_Aprovechamiento = "A-" + id, IdTitulo = id,
                Idum = id, IdPrestadora = prestadora, Estatus = estatus, Idoc = oc, IdDl = dl, Idacuifero = dl, Idedo = oc });
        }

        /// <summary>Readings of logger idLogs on dias consecutive days from desde.</summary>
        private static void Leer(int idLogs, string desde, int dias, int? lectura = 100)
        {
            // The anchor row n = 0 always exists and the recursion stops before n reaches dias, so
            // n runs from 0 to dias - 1 and rows go in column order: logger, timestamp, reading.
            // Leer(1, "2026-03-01", 5) writes 1 to 5 March at 10:00; a dias of 0 still writes one
            // row.
            Ejecutar("INSERT INTO Master_Lecturas WITH RECURSIVE d(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM d WHERE n + 1 < @dias) "
                + "SELECT @idLogs, datetime(@desde, '+' || n || ' days', '+10 hours'), @lectura FROM d", new { idLogs, desde, dias, lectura });
        }

        private static void LecturasDeMarzo()
        {
            Leer(1, "2026-03-01", 5);
            Leer(1, "2026-03-03", 1, null); // a NULL beside a reading of the same day: the day was read
            Leer(2, "2026-03-01", 3);
            Leer(2, "2026-03-04", 1, null);
            Leer(2, "2026-03-06", 1);       // after the date
            Leer(2, "2026-02-28", 1);       // before the month
            Leer(3, "2026-03-01", 1, null);
        }

        [Fact]
        public void PrevisionFallas_ClasificaCadaMedidorActivoEnRojoAmarilloYVerde()
        {
            LecturasDeMarzo();
            var bsj = new BSJ_PrevisionFallas();
            // The numbers after the date are the red, yellow and green limits.
            var lista = bsj.lista("2026-03-05", 5, 2, 0);
            // From 1 to 5 March, S-2 has only a NULL (5 days, red), S-1 lacks the 4th and 5th (2,
            // yellow), and S-3 read daily (0, green). The 6 March and 28 February readings don't
            // count, and inactive meter 4 and uninstalled meter 5 are left out.
            Assert.Equal(new[] { "S-2:5:Rojo", "S-1:2:Amarillo", "S-3:0:Verde" }, lista.Select(p => p.Serie_medidor + ":" + p.DiasSinLectura + ":" + p.Color));
            // Provider 1 holds meters 1 and 2; meter 2, with more days without a reading, comes
            // first.
            Assert.Equal(new[] { 2, 1 }, bsj.listaXIdPrestadora("2026-03-05", 5, 2, 0, 1).Select(p => p.ID_Medidor));
        }

        [Fact]
        public void PrevisionFallas_CadaLimiteSeAlcanzaConSuValorYBajoElVerdeSeDeja()
        {
            LecturasDeMarzo();
            var lista = new BSJ_PrevisionFallas().lista("2026-03-05", 6, 2, 1);
            // With limits 6, 2 and 1, S-2 (5 days) reaches only yellow, S-1 (2) reaches yellow,
            // and S-3 (0) is below green and is left out.
            Assert.Equal(new[] { "S-2:Amarillo", "S-1:Amarillo" }, lista.Select(p => p.Serie_medidor + ":" + p.Color));
            lista = new BSJ_PrevisionFallas().lista("2026-03-05", 6, 3, 2);
            // With limits 6, 3 and 2, S-1's 2 days reach only green.
            Assert.Equal(new[] { "S-2:Amarillo", "S-1:Verde" }, lista.Select(p => p.Serie_medidor + ":" + p.Color));
        }

        [Fact]
        public void IncidenciasMensuales_MedidoresActivosCuyosDiasSinLecturaDelMesAlcanzanElLimite()
        {
            Leer(1, "2026-02-01", 28);
            Leer(2, "2026-02-01", 25);
            Leer(3, "2026-01-31", 21);      // 20 days of February
            Leer(3, "2026-03-01", 5);
            var bsj = new BSJ_IncidenciasMensuales();
            // The whole month of the date counts, not just up to the 10th: S-1 lacks 26 to 28
            // February (3 days), S-2 lacks the 21st to 28th (8), and S-3 read all 28 days; the
            // March readings are ignored.
            Assert.Equal(new[] { "S-2:8", "S-1:3" }, bsj.lista("2026-02-10", 3).Select(i => i.Serie_medidor + ":" + i.DiasSinLectura));
            // Raising the limit to 4 drops S-1's 3 days.
            Assert.Equal(new[] { 3 }, bsj.lista("2026-02-10", 4).Select(i => i.ID_Medidor));
            // Provider 1 holds meters 1 and 2, and only meter 2 reaches 3 days.
            Assert.Equal(new[] { 2 }, bsj.listaxIdPrestadora("2026-02-10", 3, 1).Select(i => i.ID_Medidor));
            // Provider 2's active meter 3 has 8 days, below 9, and its meter 4 is inactive.
            Assert.Empty(bsj.listaxIdPrestadora("2026-02-10", 9, 2));
        }

        [Fact]
        public void ListaAclaracionDeFallas_PorFechaEnCadaOrdenYPorOCODLEnTodasLasFechas()
        {
            foreach (var a in new[] { new { Idum = 1, Fecha = "2026-03-05" }, new { Idum = 2, Fecha = "2026-03-05" },
                new { Idum = 3, Fecha = "2026-03-05 08:00:00" }, new { Idum = 1, Fecha = "2026-03-04" } })
                Ejecutar("INSERT INTO AclaracionFallas (Idum, Fecha, Aclaracion) VALUES (@Idum, @Fecha, 'Sin energia')", a);
            var bsj = new BSJ_ListaAclaracionDeFallas();
            var fecha = new DateTime(2026, 3, 5, 12, 0, 0);
            var serie = bsj.listaDeFallasConAclaracion(fecha);
            // The time of day is ignored, so all three clarifications of 5 March match, and the
            // order follows meter series: S-1 (unit 2), S-2 (unit 3), S-3 (unit 1).
            Assert.Equal(new[] { 2, 3, 1 }, serie.Select(f => f.Idum));
            Assert.Equal("Alfa Hidro|OC 1|DL 11|Sin energia", string.Join("|", serie[1].NombrePrestadora, serie[1].Nom_oc, serie[1].DirLocal, serie[1].Aclaracion));
            // Sorting by provider name puts unit 3, under Alfa Hidro, before the two units of Zeta
            // Agua.
            Assert.Equal(new[] { 3, 2, 1 }, bsj.listaPorFechaOrdenadaPorPrestadora(fecha).Select(f => f.Idum));
            // A null office means no filter; the rows follow the offices 10, 11 and 20 of units 1,
            // 3 and 2.
            Assert.Equal(new[] { 1, 3, 2 }, bsj.listaPorFechaOrdenadaPorIdDL(fecha, null).Select(f => f.Idum));
            Assert.Equal(new[] { 2 }, bsj.listaPorFechaOrdenadaPorIdDL(fecha, 20).Select(f => f.Idum));
            // Basin body 1 holds units 1 and 3.
            Assert.Equal(new[] { 3, 1 }, bsj.listaPorFechaOrdenadaPorIdOC(fecha, 1).Select(f => f.Idum));
            // Without a date, every clarification in basin body 1 is returned, including unit 1's
            // row of 4 March.
            Assert.Equal(new[] { "1:2026-03-04", "1:2026-03-05", "3:2026-03-05" }, bsj.listaPorid_OC(1).Select(f => f.Idum + ":" + f.Fecha.ToString("yyyy-MM-dd")));
            // Office 10 is unit 1, with its two clarifications.
            Assert.Equal(2, bsj.listaPoridDL(10).Count);
            Assert.Empty(bsj.listaDeFallasConAclaracion(new DateTime(2026, 3, 6)));
        }

        [Fact]
        public void MedidoresInstalados_TodosActivosPorPrestadoraOCDLYLosNMXQueTieneUnaUnidad()
        {
            var bsj = new BSJ_MedidoresInstalados();
            // Provider 2's list includes meter 4 even though it is inactive.
            Assert.Equal(new[] { 3, 4 }, bsj.listaDeMedidoresInstaladosPorPrestadora(2).Select(m => m.ID_Medidor));
            Assert.Equal("Alfa Hidro", bsj.listaDeMedidoresInstaladosPorPrestadora(2)[0].NombrePrestadora);
            // Meter 5 has no unit, so only meters 1 to 4 count as installed.
            Assert.Equal(new[] { 1, 2, 3, 4 }, bsj.listaDeMedidoresInstalados().Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 1, 2, 3 }, bsj.listaDeMedidoresInstaladosYActivos().Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 3 }, bsj.listaDeMedidoresInstaladosPorPrestadoraActivos(2).Select(m => m.ID_Medidor));
            Assert.Empty(bsj.listaNMX());

            // NMX-0001 on logger 106 is held by unit 6; NMX-0002 by no unit. Unit 2 is replaced.
            new BSJ_MedidoresNMX().agregar(new MJ_MedidoresNMX { IdLog = 106, NoSerieMedidor = "NMX-0001", IdPrestadora = 2 });
            // NMX-0002's logger 107 belongs to no unit, so only NMX-0001 will be listed.
            new BSJ_MedidoresNMX().agregar(new MJ_MedidoresNMX { IdLog = 107, NoSerieMedidor = "NMX-0002", IdPrestadora = 2 });
            new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = 6, Id_logs = 106, IdPrestadora = 2 });
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = 6, Idum = 6, IdPrestadora = 2, Estatus = 1, Idoc = 1, IdDl = 11 });
            // Marking unit 2 as replaced takes meter 2 off the installed list.
            new BSJ_Master_UnidadMedicion().actualizarSustitucion(new MJ_Master_UnidadMedicion { Idum = 2, Sustitucion = 1 });
            var nmx = Assert.Single(bsj.listaNMX());
            // The row joins the provider name and unit 6's exploitation, which is in basin body 1
            // and office 11.
            Assert.Equal("NMX-0001|Alfa Hidro|106|1|11", string.Join("|", nmx.Serie_medidor, nmx.NombrePrestadora, nmx.Id_logs, nmx.Idoc, nmx.IdDl));
            Assert.Equal("NMX-0001", Assert.Single(bsj.listaPorPrestadoraNMX(2)).Serie_medidor);
            Assert.Empty(bsj.listaPorPrestadoraNMX(1));
            // Meter 2 is gone once its unit is marked replaced.
            Assert.Equal(new[] { 1, 3, 4 }, bsj.listaDeMedidoresInstalados().Select(m => m.ID_Medidor));
            // Replaced meter 2 would otherwise also be listed under basin body 2 and office 20.
            Assert.Equal(new[] { 4 }, bsj.listaPorIdOC(2).Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 4 }, bsj.listaPorIdDL(20).Select(m => m.ID_Medidor));
            Assert.Empty(bsj.listaPorIdDL(99));
        }

        [Fact]
        public void DatosGeneralesActivos_DeUnaUnidadDeMedicion()
        {
            var bsj = new BSJ_VW_DATOSGENERALES_ACTIVOS();
            var d = bsj.obtenerPorIdUM(3);
            // Unit 3 belongs to provider 2, with logger 3, basin body 1, office 11 and a Rancho
            // title.
            Assert.Equal("A-3|T-3|Rancho|S-2|2|3|1|11", string.Join("|", d.Id_aprovechamiento, d.Titulo, d.U_A, d.Serie_medidor, d.Idprestadora, d.Id_logs, d.Idoc, d.IdDl));
            Assert.Equal(3, Assert.Single(bsj.listaPorIdUM(3)).IdAprovechamiento);
            Assert.Equal(2, bsj.obtenerPorIdMedidor(2).Idum);
            // An unknown unit reads as null.
            Assert.Null(bsj.obtenerPorIdUM(9));
        }

        [Fact]
        public void DatosGeneralesActivos_SoloActivosPorFiltroYUnaFilaPorOCEstadoOAcuifero()
        {
            var bsj = new BSJ_VW_DATOSGENERALES_ACTIVOS();
            // Exploitation 4 is inactive, so only 1 to 3 appear, here and in every filter below.
            Assert.Equal(new[] { 1, 2, 3 }, bsj.lista().Select(d => d.IdAprovechamiento));
            Assert.Empty(bsj.listaPorIdUM(4));
            Assert.Equal(new[] { 1, 2 }, bsj.listaPorIdPrestadora(1).Select(d => d.IdAprovechamiento));
            // Exploitation 4 also has an Ejido title but is inactive; 3 is Rancho.
            Assert.Equal(new[] { 1, 2 }, bsj.listaPorConcesionario("Ejido").Select(d => d.IdAprovechamiento));
            Assert.Equal(new[] { 1, 3 }, bsj.listaPorIdOc(1).Select(d => d.IdAprovechamiento));
            Assert.Equal(new[] { 2 }, bsj.listaPorIddl(20).Select(d => d.IdAprovechamiento));
            // Provider 1 has one exploitation in each basin body, giving one row per body.
            Assert.Equal(new[] { "1:OC 1", "2:OC 2" }, bsj.listaOCsPorIdPrestadora(1).Select(d => d.Idoc + ":" + d.Nom_oc));
            // Exploitations 1 and 3 both lie in state 1, yet a single row is returned.
            Assert.Equal(new[] { "1:Estado 1" }, bsj.listaPorIdOcparaEstado(1).Select(d => d.Idedo + ":" + d.Estado));
            // Basin body 1 has one row for each aquifer, 10 and 11.
            Assert.Equal(new int?[] { 10, 11 }, bsj.listaPorIdOcparaAcuifero(1).Select(d => d.Idacuifero));
        }
    }
}
