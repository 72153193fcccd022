/*
 * Checks the report services against four active exploitations that the constructor seeds before
 * every test, since xUnit builds a new instance per test. Each test adds readings, maintenance
 * events or other rows through the business services or raw SQL via the inherited Ejecutar. It
 * then asserts which rows each report returns, in what order, and with what values, filtered by
 * date, provider, basin body or local office. Readings are keyed by logger and day offset from
 * Dia1. Ids are chosen so that title, logger, meter and unit ids all equal n.
 */
using System;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class ReportesTests : BaseDeDatos
    {
        /// <summary>
        /// Day offset d maps to Dia1.AddDays(d), so offset 0 is March 1 and offset 1 is March 2.
        /// That is why queries for "2026-03-02" see the second value passed to Lecturas.
        /// </summary>
        private static readonly DateTime Dia1 = new DateTime(2026, 3, 1, 10, 0, 0);

        /// <summary>
        /// Four active exploitations AP-1..AP-4 with meters M-1..M-4. Providers 7, 7, 8, 8; basin
        /// bodies 1, 2, 2, 2; local offices 10, 20, 20, 30; holders Ana, Ana, Beto, Beto.
        /// </summary>
        public ReportesTests()
        {
            // These calls run before every test. Any test that needs a fifth exploitation or meter
            // adds it itself and must pick ids and series that do not collide with 1 to 4 and M-1
            // to M-4.
            Aprovechamiento(1, 7, 1, 10, "M-1");
            Aprovechamiento(2, 7, 2, 20, "M-2");
            Aprovechamiento(3, 8, 2, 20, "M-3");
            Aprovechamiento(4, 8, 2, 30, "M-4");
        }

        /// <summary>Active exploitation AP-n with title T-n, meter serie, logger n and unit n.</summary>
        private static void Aprovechamiento(int n, int prestadora, int oc, int dl, string serie)
        {
            // The holder is "Ana" for n = 1 and 2 and "Beto" otherwise. V110 filters on this name,
            // so only AP-1 and AP-2 belong to Ana.
            new BSJ_MasterTitulos().agregar(new MJ_Master_Titilos { IdTitulo = n, Titulo = "T-" + n, U_A = n < 3 ? "Ana" : "Beto", Estatus = 1, IdPrestadora = prestadora });
            new BSJ_Master_Ilogs().agregar(new MJ_Master_Ilogs { Id_logs = n, Estatus = "A" });
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = n, Serie_medidor = serie, ID_Estatus = 1, IdPrestadora = prestadora });
            new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = n, Id_medidor = n, Id_logs = n, IdPrestadora = prestadora });
            // Estatus 1 makes the exploitation count as active. The V188 test adds one with
            // Estatus 2 that the counts and details leave out.
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = n, Id_Aprovechamiento = "AP-" + n, IdTitulo = n, Idum = n, IdPrestadora = prestadora, Estatus = 1, Idoc = oc, IdDl = dl });
        }

        /// <summary>Daily readings of logger idLogs from Dia1 on (null = missing).</summary>
        private static void Lecturas(int idLogs, params int?[] valores)
        {
            // The index overload of Select supplies d, so the k-th value lands on Dia1 plus k
            // days. A null value inserts a null Lectura, which stands for a missing reading.
            Ejecutar("INSERT INTO Master_Lecturas (Id_logs, Fecha_hora, Lectura) VALUES (@idLogs, @fecha, @valor)",
                valores.Select((v, d) => new { idLogs, fecha = Dia1.AddDays(d), valor = v }).ToList());
        }

        /// <summary>
        /// Events fall at 16:30, after midnight. A range ending at midnight of that day still
        /// includes them, which shows the reports compare whole days rather than timestamps.
        /// </summary>
        private static void Evento(int idum, int tipo, int dia)
        {
            new BSJ_MasterMantenimientos().agregar(new MJ_Master_Mantenimiento { Idum = idum, Tipo_evento = tipo, Fechamantenimiento = new DateTime(2026, 3, dia, 16, 30, 0), Id_estatus = 1 });
        }

        [Fact]
        public void CambiosDeMedidorYTarjeta_SeReportanEnSuRangoDeDiasYPrestadora()
        {
            // Unit 1 (provider 7) gets a type 1 event on the 5th and a type 2 event on the 10th.
            // Unit 3 (provider 8) gets type 1 on the 11th. Type 3 on the 7th appears in neither
            // report.
            Evento(1, 1, 5);
            Evento(1, 2, 10);
            Evento(3, 1, 11);
            Evento(1, 3, 7);
            var medidor = new BSJ_ReporteCambiodeMedidor();
            var tarjeta = new BSJ_ReporteCambiodeTarjeta();
            DateTime del5 = new DateTime(2026, 3, 5), al10 = new DateTime(2026, 3, 10);

            // Only the unit 1 meter change on the 5th falls inside 5 to 10 for provider 7. Unit
            // 3's change is on the 11th and belongs to provider 8.
            var cambio = Assert.Single(medidor.CargarReporteCambioMedidor(del5, al10, 7));
            Assert.Equal(new DateTime(2026, 3, 5, 16, 30, 0), cambio.Fechamantenimiento);
            Assert.Equal(1, Assert.Single(tarjeta.CargaReporte(del5, al10, 7)).Idum);
            Assert.Empty(medidor.CargarReporteCambioMedidor(del5, al10, 8));
            // Narrowing to 6 through 9 drops the card change at 16:30 on the 10th, so the end day
            // is inclusive only when it is passed as the 10th itself.
            Assert.Empty(tarjeta.CargaReporte(del5.AddDays(1), al10.AddDays(-1), 7));
            // The superuser variant ignores the provider. Extending the range to the 11th picks up
            // unit 3, and results come ordered by unit.
            Assert.Equal(new[] { 1, 3 }, medidor.CargarReporteCambioMedidorSuperUsuario(del5, al10.AddDays(1)).Select(c => c.Idum));
            Assert.Empty(tarjeta.CargarReporteSuperusuario(al10.AddDays(1), al10.AddDays(20)));
        }

        [Fact]
        public void Volumenes_DelDiaSeClasificanPorElLimiteMasAltoQueAlcanzan()
        {
            // Day 0 is 100 for all four loggers, so the March 2 volumes are 80, 79, 10 and 9.
            Lecturas(1, 100, 180);
            Lecturas(2, 100, 179);
            Lecturas(3, 100, 110);
            Lecturas(4, 100, 109);
            var volumenes = new BSJ_ReporteVolumenes();

            var delDia = volumenes.lista("2026-03-02", 80, 40, 10);
            Assert.Equal(new long?[] { 80, 79, 10, 9 }, delDia.Select(v => v.Volumen));
            // With limits 80, 40 and 10, each volume takes the colour of the highest limit it
            // reaches. 80 reaches 80 and is Rojo, 79 reaches 40 and is Amarillo, 10 reaches 10 and
            // is Verde, and 9 reaches none and gets null.
            Assert.Equal(new[] { "Rojo", "Amarillo", "Verde", null }, delDia.Select(v => v.Color));
            Assert.Equal(new[] { "AP-3", "AP-4" }, volumenes.listaXPrestadora("2026-03-02", 80, 40, 10, 8).Select(v => v.Id_aprovechamiento));
            // March 1 has no earlier reading to subtract, so all four rows come back without a
            // colour.
            Assert.Equal(new string[4], volumenes.lista("2026-03-01", 80, 40, 10).Select(v => v.Color));
        }

        [Fact]
        public void BusquedaInteligente_PorUnParametroYSuValorDevuelveSoloLasMedicionesQueCoinciden()
        {
            Lecturas(1, 100, 110);
            Lecturas(2, 200, 220);
            var busqueda = new BSJ_BusquedaInteligente();

            // The first column name pairs with the first value. Empty strings leave the other
            // slots unused. Only logger 2's March 2 reading of 220 on meter M-2 matches, and the
            // row carries its title T-2.
            var encontrada = Assert.Single(busqueda.lista("2026-03-02", "Medidor", "", "", "", "M-2", null, null));
            Assert.Equal(220, encontrada.Lectura);
            Assert.Equal("T-2", encontrada.Titulo);
        }

        [Fact]
        public void BusquedaInteligente_CombinaFiltrosOrdenaPorParam4YLimitaPorPrestadoraOCyDL()
        {
            // Meter series M-0 sorts before M-1, so ordering by meter puts AP-5 first. Provider 7,
            // body 1 and office 10 place AP-5 in the same groups as AP-1.
            Aprovechamiento(5, 7, 1, 10, "M-0");
            for (int n = 1; n <= 5; n++)
            {
                Lecturas(n, 10 * n);
            }
            var busqueda = new BSJ_BusquedaInteligente();

            Assert.Equal(new[] { "AP-1", "AP-2", "AP-3", "AP-4", "AP-5" }, busqueda.lista("2026-03-01", null, null, null, null, null, null, null).Select(b => b.Id_aprovechamiento));
            // The fourth column name sets the ordering instead of a filter, so the rows come back
            // by Serie_medidor.
            Assert.Equal(new[] { "M-0", "M-1", "M-2", "M-3", "M-4" }, busqueda.lista("2026-03-01", null, null, null, "Medidor", null, null, null).Select(b => b.Serie_medidor));
            // Two filters combine with AND. T-2 with M-2 matches AP-2, while T-2 with M-1 matches
            // nothing.
            Assert.Equal("AP-2", Assert.Single(busqueda.lista("2026-03-01", "Titulo", "Medidor", null, null, "T-2", "M-2", null)).Id_aprovechamiento);
            Assert.Empty(busqueda.lista("2026-03-01", "Titulo", "Medidor", null, null, "T-2", "M-1", null));
            Assert.Equal(new[] { "AP-1", "AP-2", "AP-5" }, busqueda.listaxPrestadora("2026-03-01", "", "", "", "", null, null, null, 7).Select(b => b.Id_aprovechamiento));
            // Basin body 2 holds AP-2, AP-3 and AP-4. Local office 30 holds only AP-4.
            Assert.Equal(new[] { "AP-2", "AP-3", "AP-4" }, busqueda.listaIdoc("2026-03-01", "", "", "", "", null, null, null, 2).Select(b => b.Id_aprovechamiento));
            Assert.Equal("AP-4", Assert.Single(busqueda.listaIdDL("2026-03-01", "", "", "", "", null, null, null, 30)).Id_aprovechamiento);
            // CargaDatos returns the same search as a DataTable, restricted here to provider 8 and
            // title T-3, with a Serie_medidor column.
            var tabla = busqueda.CargaDatos("2026-03-01", "Titulo", "", "", "", "T-3", null, null, 8);
            Assert.Equal("M-3", Assert.Single(tabla.Rows.Cast<System.Data.DataRow>())["Serie_medidor"]);
            // A value containing quotes is compared as a literal title, so it matches no row
            // instead of widening the filter.
            Assert.Empty(busqueda.lista("2026-03-01", "Titulo", null, null, null, "x' OR '1'='1", null, null));
        }

        [Fact]
        public void BusquedaInteligente_RechazaUnaColumnaFueraDeLaListaPermitida()
        {
            var busqueda = new BSJ_BusquedaInteligente();
            // Column names outside the allowed list throw ArgumentException, both in a filter slot
            // and in the ordering slot.
            Assert.Throws<ArgumentException>(() => busqueda.lista("2026-03-01", "1=1 OR Titulo", null, null, null, "x", null, null));
            Assert.Throws<ArgumentException>(() => busqueda.listaxPrestadora("2026-03-01", null, null, null, "Lectura; DROP TABLE Master_Lecturas", null, null, null, 7));
        }

        [Fact]
        public void LecturasYConsumos_DeUnaSerieDeMedidorPorDia()
        {
            // Logger 2's readings are for M-2 and must not appear in M-1's series.
            Lecturas(1, 100, 130, null, 170, 200);
            Lecturas(2, 5, 6);

            Assert.Equal(new long?[] { 100, 130, null, 170, 200 }, new BSJ_Lecturas().ObtenerLecturas("M-1").Select(l => l.Valor));
            var consumos = new BSJ_Consumos().ObtenerConsumos("M-1");
            // Each consumption is today minus yesterday. Day 0 has no yesterday, day 2 is missing,
            // and day 3's yesterday is missing, so only 130 − 100 = 30 and 200 − 170 = 30 remain.
            // Each consumption is dated on the later day.
            Assert.Equal(new long?[] { null, 30, null, null, 30 }, consumos.Select(c => c.Valor));
            Assert.Equal(Dia1.AddDays(4), consumos[4].Fecha_hora);
            // An unknown series returns an empty list rather than throwing.
            Assert.Empty(new BSJ_Consumos().ObtenerConsumos("M-9"));
        }

        [Fact]
        public void LecturasYConsumos_DeUnMedidorSustituidoSonLasDeMientrasEstuvoInstalado()
        {
            // M-5 replaces M-1 on the 4th at the time of that day's reading; both units on logger 1.
            Lecturas(1, 9000, 9100, 9200, 10, 60);
            // M-5 takes over at Dia1 plus 3 days, the time of the fourth reading. Both meters
            // share logger 1.
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = 5, Serie_medidor = "M-5", ID_Estatus = 1, IdPrestadora = 7, IdMedidorSustituido = 1, FechaSustitucion = Dia1.AddDays(3) });
            new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = 5, Id_medidor = 5, Id_logs = 1, IdPrestadora = 7 });
            new BSJ_MasterAprovechamientos().actualizarAprovechamientoCambioMedidor(1, 5);
            // The swap is recorded on exploitation 1 and by marking unit 1 as substituted.
            new BSJ_Master_UnidadMedicion().actualizarSustitucion(new MJ_Master_UnidadMedicion { Idum = 1, Sustitucion = 1 });

            // Readings split at the substitution time. M-1 keeps 9000 to 9200 and M-5 gets 10 and
            // 60.
            Assert.Equal(new long?[] { 9000, 9100, 9200 }, new BSJ_Lecturas().ObtenerLecturas("M-1").Select(l => l.Valor));
            Assert.Equal(new long?[] { 10, 60 }, new BSJ_Lecturas().ObtenerLecturas("M-5").Select(l => l.Valor));
            // M-5's first consumption is null instead of 10 − 9200, because nothing before its
            // installation counts. The next one is 60 − 10 = 50.
            Assert.Equal(new long?[] { null, 50 }, new BSJ_Consumos().ObtenerConsumos("M-5").Select(c => c.Valor));
        }

        [Fact]
        public void V110_LecturasDelTitularEnLaFecha()
        {
            Lecturas(1, 100, 110);
            Lecturas(2, 200, 220);
            Lecturas(3, 300, 330);

            // Only Ana's exploitations on March 2 are listed. AP-3 belongs to Beto.
            var v110 = new BSJ_V110().lista("Ana", new DateTime(2026, 3, 2));
            Assert.Equal(new[] { "AP-1", "AP-2" }, v110.Select(v => v.Id_aprovechamiento));
            Assert.Equal(new int?[] { 110, 220 }, v110.Select(v => v.Lectura));
        }

        [Fact]
        public void V186_PadronDeMedidoresConSuAprovechamientoYTitulo()
        {
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = 5, Serie_medidor = "M-5", ID_Estatus = 1, IdPrestadora = 8 });
            var v186 = new BSJ_V186();

            // M-5 has no unit or exploitation, so its title is null, and it is listed after the
            // linked meters.
            Assert.Equal(new[] { "T-1", "T-2", "T-3", "T-4", null }, v186.lista().Select(m => m.Titulo));
            // Filtering by provider includes meters that are not yet linked, such as M-5.
            Assert.Equal(new[] { "M-3", "M-4", "M-5" }, v186.listaPorIdPrestadora(8).Select(m => m.Serie_medidor));
        }

        [Fact]
        public void V188_CuentaYDetalleDeAprovechamientosActivosPorPrestadoraOCyDL()
        {
            // Estatus 2 keeps AP-5 out of every V188 count and detail, although it shares provider
            // 8, body 2 and office 30 with AP-4.
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = 5, Id_Aprovechamiento = "AP-5", Idum = 4, IdPrestadora = 8, Estatus = 2, Idoc = 2, IdDl = 30 });
            var v188 = new BSJ_V188();
            var detalle = new BSJ_V188_Detalle();

            // The groups (provider, body, office) are (7,1,10), (7,2,20), (8,2,20) and (8,2,30),
            // each with one active exploitation.
            Assert.Equal(new[] { 1, 1, 1, 1 }, v188.lista().Select(v => v.Aprovechamientos));
            Assert.Equal(3, v188.listaporIdOC(2).Count);
            Assert.Equal(20, Assert.Single(v188.listaporIdPrestadora(7).Where(v => v.Idoc == 2)).IdDl);
            Assert.Equal(new[] { "AP-2", "AP-3" }, detalle.listaporIdDL(20).Select(d => d.Id_aprovechamiento));
            Assert.Equal(new[] { "AP-3", "AP-4" }, detalle.listaporIdPrestadora(8).Select(d => d.Id_aprovechamiento));
            Assert.Equal(3, detalle.listaporIdOC(2).Count);
            Assert.Equal(4, detalle.lista().Count);
        }

        [Fact]
        public void RepdaBitacoraEHistoricos_DevuelvenLoRegistrado()
        {
            // Rows are inserted T-2 first, yet the list comes back ordered by title. The volume
            // keeps its decimals.
            Ejecutar("INSERT INTO REPDA_CNA (Titulo, U_A, Volumen) VALUES ('T-2', 'Ana', 15768000.75), ('T-1', 'Ana', 900)");
            Ejecutar("INSERT INTO BitacoraAccesos (Usuario, Fecha) VALUES ('ana', '2026-03-01 08:00:00'), ('beto', '2026-03-03 23:59:00'), ('ana', '2026-03-04 00:00:00')");
            new BSJ_GeneralesHistoricos().agregar(new MJ_General_Historicos { IdAprovechamiento = 1, Idum = 1, IdMedidor = 1, Id_logs = 1, Fecha = Dia1 });

            Assert.Equal(new[] { "T-1", "T-2" }, new BSJ_REPDACNA().ListaRepdaCNA().Select(r => r.Titulo));
            Assert.Equal(15768000.75, new BSJ_REPDACNA().ListaRepdaCNA()[1].Volumen);
            // The 12:00 start still includes ana's 08:00 entry on the 1st, and the end of the 3rd
            // includes 23:59, while the 4th is excluded. This shows the range compares dates only.
            Assert.Equal(new[] { "ana", "beto" }, new BSJ_BitacorasAcceso().CargaGrid(new DateTime(2026, 3, 1, 12, 0, 0), new DateTime(2026, 3, 3)).Select(b => b.Usuario));
            var historico = Assert.Single(new BSJ_GeneralesHistoricos().lista());
            // IdHistorico is assigned on insert and starts at 1 here.
            Assert.Equal(1, historico.IdHistorico);
            Assert.Equal(Dia1, historico.Fecha);
        }
    }
}
