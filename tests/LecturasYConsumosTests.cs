/*
 * Exercises the reading, consumption, failure, intrusion and operations services against a shared
 * seed: three loggers with six days of 08:00 readings, one card change, two more unit events and a
 * few alarms. xUnit builds a new instance for each test, so the constructor runs before every
 * test. It inserts catalog, provider, title, meter, unit and exploitation rows through their
 * services and readings and alarms through raw INSERTs. Most tests read rows back through the
 * reading view by logger and day and pass them to the calculation services. The expected counts
 * and sums can be traced by hand from the seeded numbers, and some tests change the seed first to
 * check how gaps are bridged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    /// <summary>
    /// Three loggers read daily from 1 to 6 March 2026: 101 (exploitation A1, title 1, provider 7)
    /// 100, 110, 125, then a card change on the 4th (old card ends at 135, new one starts at 0) and
    /// 10, 20, 30; 102 (A2, title 1, provider 7) 50, three nulls, 80, 90; 103 (A3, title 2,
    /// provider 8, meter changed on the 10th) 0, 5, null, no row on the 4th, 20, 25.
    /// </summary>
    public class LecturasYConsumosTests : BaseDeDatos
    {
        /// <summary>
        /// Every seeded reading is stamped at 08:00 on the midnight returned here, so a Dia value
        /// used as a bound falls before that day's reading.
        /// </summary>
        private static DateTime Dia(int d)
        {
            return new DateTime(2026, 3, d);
        }

        /// <summary>
        /// Seeds two states, two aquifers and two basin organisms, providers 7 and 8, and titles 1
        /// and 2 owned by them, before the per-logger rows that point at those ids.
        /// </summary>
        public LecturasYConsumosTests()
        {
            var catalogos = new BSJ_Catalogos();
            catalogos.agregarEstados(new MJ_Cat_Estados { Idedo = 1, CveEdo = "26", Estado = "Sonora" });
            catalogos.agregarEstados(new MJ_Cat_Estados { Idedo = 2, CveEdo = "25", Estado = "Sinaloa" });
            catalogos.agregarAcuifero(new MJ_Cat_Acuiferos { Idacuifero = 10, CveEdo = "26", Nom_acui = "Costa" });
            catalogos.agregarAcuifero(new MJ_Cat_Acuiferos { Idacuifero = 11, CveEdo = "25", Nom_acui = "Sierra" });
            catalogos.agregarOrgCuenca(new MJ_Cat_OrgCuenca { Idoc = 2, CveEdo = "26", Nom_oc = "Noroeste" });
            catalogos.agregarOrgCuenca(new MJ_Cat_OrgCuenca { Idoc = 3, CveEdo = "25", Nom_oc = "Pacifico" });
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 7, NombrePrestadora = "P7" });
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { Id = 8, NombrePrestadora = "P8" });
            new BSJ_MasterTitulos().agregar(new MJ_Master_Titilos { IdTitulo = 1, Titulo = "T1", IdPrestadora = 7 });
            new BSJ_MasterTitulos().agregar(new MJ_Master_Titilos { IdTitulo = 2, Titulo = "T2", IdPrestadora = 8 });
            // For i = 1..3 this ties logger 100+i, meter i (serie Si) and unit 10+i to
            // exploitation Ai; A1 and A2 get title 1 and provider 7, A3 gets title 2 and provider
            // 8. Only A1 has IdGiro 5, 6 appears only as IdGrupo of A2 and A3, and only A3 has
            // IdTipoUso 4, which the filtered counts rely on. All three sit in OC 2, aquifer 10
            // and state 1, with Lat 30, 31 and 32.
            for (int i = 1; i <= 3; i++)
            {
                new BSJ_Master_Ilogs().agregar(new MJ_Master_Ilogs { Id_logs = 100 + i, Estatus = "A" });
                new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { ID_Medidor = i, Serie_medidor = "S" + i, ID_Estatus = 1 });
                new BSJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { Idum = 10 + i, Id_medidor = i, Id_logs = 100 + i });
                new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos
                {
                    IdAprovechamiento = i, Id_Aprovechamiento = "A" + i, Idum = 10 + i, Estatus = 1,
                    IdTitulo = i < 3 ? 1 : 2, IdPrestadora = i < 3 ? 7 : 8, Lat = 29 + i, Lon = -110,
                    IdGiro = i == 1 ? 5 : 9, IdGrupo = i == 1 ? 9 : 6, IdTipoUso = i == 3 ? 4 : 9,
                    Idoc = 2, Idacuifero = 10, Idedo = 1
                });
            }
            // One value per day from the 1st to the 6th; -1 marks a day that gets no row at all,
            // unlike null, which is stored as a null reading.
            var lecturas = new Dictionary<int, int?[]>
            {
                { 101, new int?[] { 100, 110, 125, 10, 20, 30 } },
                { 102, new int?[] { 50, null, null, null, 80, 90 } },
                { 103, new int?[] { 0, 5, null, -1, 20, 25 } }
            };
            // Skipping -1 leaves logger 103 without a row on the 4th, which the missing-day
            // lookups depend on.
            foreach (var l in lecturas)
                for (int d = 1; d <= 6; d++)
                    if (l.Value[d - 1] != -1)
                        Ejecutar("INSERT INTO Master_Lecturas (Id_logs, Fecha_hora, Lectura) VALUES (@id, @f, @v)",
                                 new { id = l.Key, f = Dia(d).AddHours(8), v = l.Value[d - 1] });
            var mantenimientos = new BSJ_MasterMantenimientos();
            // Card change on meter 1, and so on unit 11 and logger 101, one hour before the 08:00
            // reading of the 4th. The old card ended at 135 and the new one starts at 0, which
            // splits 101's consumption into 100→135 and 0→30.
            new BSJ_CambioDeTarjeta().registroCambioDeTarjeta(1, 135, Dia(4).AddHours(7), 2, 0, Dia(4).AddHours(7));
            // A type 3 event on unit 13, two hours after the card change; the operations report
            // lists it after the card change as Sincronización.
            mantenimientos.agregar(new MJ_Master_Mantenimiento { Idum = 13, Tipo_evento = 3, Fechamantenimiento = Dia(4).AddHours(9), Lectura_final = 15, Lectura_inicial = 15, Id_estatus = 1 });
            // A type 1 event on unit 13 on the 10th, after the last reading, reported as Cambio de
            // Medidor; only ranges that include the 10th reach it.
            mantenimientos.agregar(new MJ_Master_Mantenimiento { Idum = 13, Tipo_evento = 1, Fechamantenimiento = Dia(10), Id_estatus = 1 });
            foreach (var a in new[] { new { id = 101, t = "I", h = 8 }, new { id = 101, t = "I", h = 9 }, new { id = 102, t = "I", h = 10 }, new { id = 103, t = "P", h = 8 } })
                Ejecutar("INSERT INTO Alarmas (Id_Logs, Tipo, Fecha) VALUES (@id, @t, @f)", new { a.id, a.t, f = Dia(2).AddHours(a.h) });
            Ejecutar("INSERT INTO Alarmas (Id_Logs, Tipo, Fecha) VALUES (103, 'I', @f)", new { f = Dia(3) });
        }

        /// <summary>
        /// Reads one logger's row from the reading view for a day; a midnight date finds that day's
        /// 08:00 row.
        /// </summary>
        private static MJV_V_LecturasPorAprovechamiento Lectura(int idlog, int dia)
        {
            return new SJV_VW_LecturasPorAprovechamiento().obtenerPorIdLogFecha(idlog, Dia(dia));
        }

        [Fact]
        public void LecturasPorDia_CuentaFaltantesYCompletadasPorPrestadoraTituloYFiltros()
        {
            // On the 3rd, 101 read 125 while 102 and 103 read null: 3 totals, 2 missing, 1
            // complete, 2/3 missing. Provider 7 has 101 and 102 with one gap, and title 1 has one
            // complete out of two, giving 0.5.
            var dia3 = new BSJ_LecturasPorDia(Dia(3));
            Assert.Equal(new[] { 3, 2, 1 }, new[] { dia3.cantidadDeLecturasTotales(), dia3.cantidadDeLecturasFaltantes(), dia3.cantidadDeLecturasCompletadas() });
            Assert.Equal(2f / 3, dia3.porcentajeDeLecturasFaltantes(), 4);
            Assert.Equal(new[] { 2, 1 }, new[] { dia3.cantidadDeLecturasTotalesPorPrestadora(7), dia3.cantidadDeLecturasFaltantesPorPrestadora(7) });
            Assert.Equal(1, dia3.cantidadDeLecturasFaltantesPorTitulo(2));
            Assert.Equal(0.5f, dia3.porcentajeDeLecturasCompletadasPorIdTitulo(1));

            Assert.Equal(1, new BSJ_LecturasPorDia(Dia(3), 2).cantidadDeLecturasFaltantes());
            // 5 matches only A1's IdGiro, so the two-day list holds just 101's 100 and 110.
            Assert.Equal(new int?[] { 100, 110 }, new BSJ_LecturasPorDia(Dia(1), Dia(2), 5).lecturasTotales().Select(l => l.Lectura));
            // With 6 and a trailing zero the rows are A2's and A3's over two days (50, null, 0,
            // 5): four totals, one of them null.
            var grupo = new BSJ_LecturasPorDia(Dia(1), Dia(2), 6, 0);
            Assert.Equal(new[] { 4, 1 }, new[] { grupo.cantidadDeLecturasTotales(), grupo.cantidadDeLecturasFaltantes() });
            // 4 with two trailing zeros matches only A3's IdTipoUso, so both days' rows come from
            // 103.
            Assert.Equal(new[] { 103, 103 }, new BSJ_LecturasPorDia(Dia(1), Dia(2), 4, 0, 0).lecturasTotales().Select(l => l.Idlog));
            // Title 1 covers A1 and A2, whose loggers are 101 and 102.
            Assert.Equal(new[] { 101, 102 }, dia3.listaPorFecha_IDTitulo(Dia(1), 1).Select(l => l.Idlog));
            // Exploitation 2 is A2, logger 102, which read 50 on the 1st.
            Assert.Equal(50, Assert.Single(dia3.listaPorFecha_IDAprovechamiento(Dia(1), 2)).Lectura);
        }

        [Fact]
        public void V181EIntrusiones_UnaIntrusionPorLoggerYCuentasPorPrestadoraYTitulo()
        {
            var v181 = new BSJ_V181().regresaDatosV181(Dia(2));
            Assert.Equal(3, v181.Lecturas.cantidadDeLecturasTotales());
            Assert.Equal(new[] { 101, 102 }, v181.Intrusiones.Select(a => a.Id_Logs));

            var intrusiones = new BSJ_Intrusiones();
            Assert.Equal(3, intrusiones.cuentaIntrusionesPorDiaPorPrestadora(7, Dia(2)));
            Assert.Equal(0, intrusiones.cuentaIntrusionesPorDiaPorPrestadora(8, Dia(2)));
            Assert.Equal(1, intrusiones.cuantaIntrusionesPorDiaPorTitulo(2, Dia(3)));
        }

        [Fact]
        public void LecturasPorAprovechamientoMes_FallasDelMesYLimite()
        {
            // A2 has six rows in the month, three of them null, which gives three failures.
            var a2 = new BSJ_LecturasPorAprovechamientoMes("A2", 2026, 3);
            Assert.Equal(6, a2.lecturasAprovMes().Count);
            Assert.Equal(3, a2.conteoFallasPorAprovechamientoMes());
            // With three failures the limit check passes at 3 and fails at 4.
            Assert.True(a2.limiteDeFallas(3));
            Assert.False(a2.limiteDeFallas(4));
            // A month with no rows gives an empty list.
            Assert.Empty(new BSJ_LecturasPorAprovechamientoMes("A2", 2026, 4).lecturasAprovMes());
            // Meter 2 belongs to logger 102, which read 80 on the 5th.
            Assert.Equal(80, a2.obtenerPorIdMedidorFecha(2, Dia(5)).Lectura);
            // Logger 103 has no row on the 4th, so the lookup returns null.
            Assert.Null(a2.obtenerPorIdLogYFecha(103, Dia(4)));
        }

        [Fact]
        public void LecturasPorAnioYPorTituloMes_EntreFechasInclusivasDeLaMasAntigua()
        {
            // The end bound is midnight of the 4th, yet the 4th's 08:00 reading of 10 is included,
            // so the whole end day counts.
            Assert.Equal(new int?[] { 110, 125, 10 }, new BSJ_LecturasPorAnio().lecturasAprovAnual(101, Dia(2), Dia(4)).Select(l => l.Lectura));
            var titulo1 = new BSJ_LecturasPorTituloMes().lecturasConcesionMes(1, Dia(1), Dia(2));
            // Title 1's two loggers give two rows a day, ordered from the oldest date.
            Assert.Equal(new[] { Dia(1), Dia(1), Dia(2), Dia(2) }, titulo1.Select(l => l.Fecha_hora.Date));
        }

        [Fact]
        public void LecturasPorMes_SinLecturasEnElMesNoFalla()
        {
            // The test passes as long as neither call throws; the second month has no readings.
            new BSJ_LecturasPorMes().consumosDelMesPorAprovechamiento("A1", 2026, 3);
            new BSJ_LecturasPorMes().consumosDelMesPorAprovechamiento("A1", 2026, 4);
        }

        [Fact]
        public void CalculoDeConsumos_ConCambioDeTarjetaEsLaSumaDeLosDosTramos()
        {
            var calculo = new BSJ_CalculoDeConsumos();
            // From 100 on the 1st to 30 on the 6th: 35 up to the old card's end at 135, no
            // consumption for the new card's starting row, then 30 on the new card. The total adds
            // the two segments.
            var total = calculo.listaConsumoConMantenimientoYConsumoTotal(Lectura(101, 1), Lectura(101, 6));
            Assert.Equal(new int?[] { 0, 35, null, 30 }, total.Lista.Select(c => c.Consumo));
            Assert.Equal(35 + 30, total.ConsumoTotal);
            Assert.Equal(65, calculo.consumoAcumuoladoConMantenimiento(Lectura(101, 1), Lectura(101, 6)));
            // Plain consumption ignores the card change and gives 30 − 100.
            Assert.Equal(-70, calculo.consumo(Lectura(101, 1), Lectura(101, 6)).Consumo);
            // The change at 07:00 on the 4th is before the 08:00 reading that starts the period.
            Assert.Equal(20, calculo.consumoAcumuoladoConMantenimiento(Lectura(101, 4), Lectura(101, 6)));
            // Unit 11 belongs to logger 101, and its list over the six days holds four entries, as
            // many as the consumptions above.
            Assert.Equal(4, calculo.listaConsumoConMantenimientos(11, Dia(1), Dia(6)).Count);
            // Unit 13's only event from the 4th to the 6th is type 3, and the list comes back
            // empty.
            Assert.Empty(calculo.listaConsumoConMantenimientos(13, Dia(4), Dia(6)));
        }

        [Fact]
        public void CalculoDeConsumos_CambioDeTarjetaElDiaFinalCierraElPeriodoEnElCambio()
        {
            var calculo = new BSJ_CalculoDeConsumos();
            // The period ends at the 4th's 08:00 reading, after the 07:00 change, so the list
            // stops at the change: the old card's final 135, then the new card's 0.
            var lista = calculo.listaConsumoConMantenimientos(Lectura(101, 1), Lectura(101, 4));
            Assert.Equal(new int?[] { 135, 0 }, lista.Select(c => c.Lectura));
            Assert.Equal(new int?[] { 35, null }, lista.Select(c => c.Consumo));
            // The 10 read after the change is not added, so the total stays at 135 − 100; without
            // the change in range, the 1st to the 3rd is 125 − 100.
            Assert.Equal(35, calculo.consumoAcumuoladoConMantenimiento(Lectura(101, 1), Lectura(101, 4)));
            Assert.Equal(25, calculo.consumoAcumuoladoConMantenimiento(Lectura(101, 1), Lectura(101, 3)));
        }

        [Fact]
        public void PrimeraYUltimaLectura_NullSeRemplazaConElDiaSiguienteOAnterior()
        {
            var nulls = new BSJ_PrimeraYUltimaLecturaCuandoHayNulls();
            // 102 is null on the 3rd. Stepping forward skips the null 4th and reaches 80 on the
            // 5th, while stepping back reaches 50 on the 1st.
            Assert.Equal(80, nulls.sumaUnDiaSiLecturaNull(Lectura(102, 3)).Lectura);
            Assert.Equal(50, nulls.restaUnDiaSiLecturaNull(Lectura(102, 3)).Lectura);
            // 103 has no row on the 4th, so the forward step lands on the 5th.
            Assert.Equal(Dia(5), nulls.sumaUnDiaSiLecturaNull(Lectura(103, 3)).Fecha_hora.Date);
            // A non-null reading comes back as it is.
            Assert.Equal(110, nulls.restaUnDiaSiLecturaNull(Lectura(101, 2)).Lectura);

            // Going back from 102's null 4th, three days are tried before the 1st's 50 is found; a
            // limit of 2 runs out first and returns a null row.
            var cuenta = nulls.restaDiasYLosCuenta(10, Lectura(102, 4));
            Assert.Equal(new object[] { 50, 3 }, new object[] { cuenta.Modelo.Lectura, cuenta.Cuenta });
            var corta = nulls.restaDiasYLosCuenta(2, Lectura(102, 4));
            Assert.Equal(new object[] { Dia(3), null, 2 }, new object[] { corta.Modelo.Fecha_hora.Date, corta.Modelo.Lectura, corta.Cuenta });

            var calculo = new BSJ_CalculoDeConsumos();
            // 102's null start on the 2nd is replaced by the next reading, 80 on the 5th, so
            // consumption up to 90 is 10.
            Assert.Equal(10, calculo.consumoSiEsNull(Lectura(102, 2), Lectura(102, 6)).Consumo);
            // 103's null start on the 3rd moves past the missing 4th to 20 on the 5th, so the
            // total up to 25 is 5.
            Assert.Equal(25 - 20, calculo.listaConsumoConMantenimientoYConsumoTotalSiEsNull(Lectura(103, 3), Lectura(103, 6)).ConsumoTotal);

            // 103 becomes 0, 5, null, no row, null, 25, 30: each day is tried in turn after a found null.
            Ejecutar("UPDATE Master_Lecturas SET Lectura = NULL WHERE Id_logs = 103 AND Lectura = 20");
            Ejecutar("INSERT INTO Master_Lecturas (Id_logs, Fecha_hora, Lectura) VALUES (103, @f, 30)", new { f = Dia(7).AddHours(8) });
            // Back from 103's null 5th, the 4th has no row and the 3rd is null, so 5 on the 2nd is
            // found. Forward from the 3rd, the search passes the missing 4th and the null 5th to
            // reach 25.
            Assert.Equal(5, nulls.restaUnDiaSiLecturaNull(Lectura(103, 5)).Lectura);
            Assert.Equal(25, nulls.sumaUnDiaSiLecturaNull(Lectura(103, 3)).Lectura);
            // Both searches count three days, so a day without a row counts like a null one.
            var atras = nulls.restaDiasYLosCuenta(5, Lectura(103, 5));
            Assert.Equal(new object[] { 5, 3 }, new object[] { atras.Modelo.Lectura, atras.Cuenta });
            var adelante = nulls.sumaDiasYLosCuenta(5, Lectura(103, 3));
            Assert.Equal(new object[] { 25, 3 }, new object[] { adelante.Modelo.Lectura, adelante.Cuenta });

            // A null with no reading before or after it in the log gives back the null row.
            foreach (DateTime f in new[] { Dia(1).AddDays(-1), Dia(7) })
                Ejecutar("INSERT INTO Master_Lecturas (Id_logs, Fecha_hora, Lectura) VALUES (102, @f, NULL)", new { f = f.AddHours(8) });
            // Nothing precedes the null row inserted for the day before the 1st, so that row comes
            // back with its null reading.
            Assert.Null(nulls.restaUnDiaSiLecturaNull(new SJV_VW_LecturasPorAprovechamiento().obtenerPorIdLogFecha(102, Dia(1).AddDays(-1))).Lectura);
            // Nothing follows 102's null 7th either, so the forward step returns the 7th itself.
            Assert.Equal(Dia(7), nulls.sumaUnDiaSiLecturaNull(Lectura(102, 7)).Fecha_hora.Date);
        }

        [Fact]
        public void CuentNulls_CuentaLaRachaDeNulls()
        {
            var cuenta = new BSJ_CuentNulls();
            // 102's nulls run from the 2nd to the 4th, a streak of three around the 3rd.
            Assert.Equal(3, cuenta.cuentaNulls(102, 3, Lectura(102, 3)));
            Assert.Equal(0, cuenta.cuentaNulls(102, 5, Lectura(102, 3)));
            Assert.Equal(3, cuenta.cuentaNulls(102, 5, Lectura(102, 2), Lectura(102, 4)));
        }

        [Fact]
        public void CuadroConsumos_UnRenglonPorTramo()
        {
            // Unit 11's six days split at the card change into two rows, 100→135 and 0→30, both on
            // meter S1.
            var cuadro = new BSJ_CuadroConsumos().cuadroConsumo(11, Dia(1), Dia(6));
            Assert.All(cuadro, c => Assert.Equal("S1", c.SerieMedidor));
            Assert.Equal(new int?[] { 100, 0 }, cuadro.Select(c => c.LecturaInicial));
            Assert.Equal(new int?[] { 135, 30 }, cuadro.Select(c => c.LecturaFinal));
            Assert.Equal(new int?[] { 35, 30 }, cuadro.Select(c => c.Consumo));
        }

        [Fact]
        public void ConsumosPorOCAcuiEdo_SumaSinCambiosDeMedidorYCuentaNullsYCambios()
        {
            var consumos = new BSJ_ConsumosPorOCAcuiEdo();
            // All three exploitations are in OC 2 (Noroeste), which gives the first row. Over the
            // 1st to the 3rd only A1's 100→125 is summed, with A1's Lat 30. The second row has
            // zero consumption, a null Lat and an empty name.
            var oc = consumos.listaConsumoPorOC(Dia(1), Dia(3));
            Assert.Equal(2, oc.Count);
            Assert.Equal(new object[] { 25, 1, 1, 1, 30f, "Noroeste" }, new object[] { oc[0].Consumo, oc[0].Lecturas, oc[0].Nulls, oc[0].Inactivos, oc[0].Lat, oc[0].OrganismoCuenca });
            Assert.Equal(new object[] { 0, null, "" }, new object[] { oc[1].Consumo, oc[1].Lat, oc[1].OrganismoCuenca });
            // From the 4th to the 6th only A1's 10→30 makes up the 20.
            Assert.Equal(20, consumos.consumoPorOC(2, Dia(4), Dia(6)).Consumo);

            // Aquifer 10 and state 1 hold all three exploitations. Their 105 is A1's 65 across the
            // card change plus A2's 90 − 50, with nothing added for A3.
            var acuifero = Assert.Single(consumos.listaConsumoPorAcuifero(Dia(1), Dia(6)));
            Assert.Equal(new object[] { 10, 65 + 40, "Costa" }, new object[] { acuifero.IdAcuifero, acuifero.Consumo, acuifero.NombreAcuifero });
            var estado = Assert.Single(consumos.listaConsumoPorEstado(Dia(1), Dia(6)));
            Assert.Equal(new object[] { 1, 105, 2, 0, 1, "Sonora" }, new object[] { estado.IdEstado, estado.Consumo, estado.Lecturas, estado.Nulls, estado.Inactivos, estado.NombreEstado });
        }

        [Fact]
        public void CuentaFallas_RachasDeFallasConsecutivas()
        {
            var fallas = new BSJ_CuentaFallas();
            // 102 has three nulls in the six days; starting from the 3rd's row leaves only the 3rd
            // and the 4th.
            Assert.Equal(3, fallas.cantidadDeFallasPorIdLogEntreFechas(102, Dia(1), Dia(6)));
            Assert.Equal(2, fallas.cantidadDeFallasPorIdLogEntreFechas(Lectura(102, 3), Lectura(102, 6)));

            // The streak runs from its first null, the 2nd, to the next reading, the 5th. A range
            // starting in the middle of the streak still reports it from the 2nd, and 101, which
            // has no null, has no streak.
            var racha = Assert.Single(fallas.listaFallasConsecutivasEntreFechasPorIdlog(102, Dia(1), Dia(6)));
            Assert.Equal(new object[] { Dia(2), Dia(5), 3 }, new object[] { racha.ModeloInicial.Fecha_hora.Date, racha.ModeloFinal.Fecha_hora.Date, racha.Cuenta });
            var desdeMedia = Assert.Single(fallas.listaFallasConsecutivasEntreFechasPorIdlog(102, Dia(3), Dia(6)));
            Assert.Equal(Dia(2), desdeMedia.ModeloInicial.Fecha_hora.Date);
            Assert.Empty(fallas.listaFallasConsecutivasEntreFechasPorIdlog(101, Dia(1), Dia(6)));

            // The longest streak is 3, so a threshold of 3 is met and 4 is not.
            Assert.True(fallas.cuentasConscutivasPorParámetro(102, Dia(1), Dia(6), 3));
            Assert.False(fallas.cuentasConscutivasPorParámetro(102, Dia(1), Dia(6), 4));
        }

        [Fact]
        public void FallasPorAprovechamientoMensual_FallasDelMesPorAprovechamiento()
        {
            var mensual = new BSJ_FallasPorAprovechamientoMensual();
            // Only exploitations with failures are listed: A2 with three nulls and A3 with one, so
            // A3's missing 4th is not counted, and A1 has none.
            var lista = mensual.listaFallasDelMesDeCadaAprovechamiento(2026, 3);
            Assert.Equal(new[] { "A2", "A3" }, lista.Select(f => f.M.Id_aprovechamiento));
            Assert.Equal(new[] { 3, 1 }, lista.Select(f => f.Cantidad));
            // Only A2's 3 falls between 2 and 5.
            Assert.Equal(1, mensual.aprovechamientosConFallasEntreValores(2, 5, lista));
            // Filtering by title T2 leaves A3; filtering by provider 7 leaves A2, since A1 has no
            // failures.
            Assert.Equal("A3", Assert.Single(mensual.listaFallasDelMesDeCadaAprovechamiento("T2", 2026, 3)).M.Id_aprovechamiento);
            Assert.Equal("A2", Assert.Single(mensual.listaFallasDelMesDeCadaAprovechamiento(7, 2026, 3)).M.Id_aprovechamiento);
        }

        [Fact]
        public void FallasPorAprovechamientoMes_FallasPorLoggerActivo()
        {
            var mes = new BSJ_FallasPorAprovechamientoMes();
            // Unlike the monthly list, every logger appears here, including 101 with zero
            // failures.
            var lista = mes.fallasPorAprovechamientoMes(Dia(1), Dia(6));
            Assert.Equal(new[] { 101, 102, 103 }, lista.Select(f => f.Idlog));
            Assert.Equal(new[] { 0, 3, 1 }, lista.Select(f => f.CantidadDeFallas));
            Assert.Equal(3, Assert.Single(mes.fallasPorAprovechamientoIdLogsMes(Dia(1), Dia(6), 102)).CantidadDeFallas);
        }

        [Fact]
        public void Operaciones_ResumenConteoDeMantenimientosYReporteDiario()
        {
            var operaciones = new BS_Operaciones();
            var resumen = operaciones.listaResumen(Dia(1), Dia(6));
            Assert.Equal(new[] { 1, 3 }, resumen.Select(r => r.NoLecturas));
            Assert.Equal(new[] { 1, 1 }, resumen.Select(r => r.Medidores));
            Assert.Equal(new[] { 33.3f, 33.3f }, resumen.Select(r => r.Porcentaje));

            // Events from the 3rd to the 10th come in time order: type 2 at 07:00 and type 3 at
            // 09:00 on the 4th, then type 1 on the 10th, so the 10th is included.
            var conteo = operaciones.listaConteoMantenimiento(Dia(3), Dia(10));
            Assert.Equal(new[] { "Cambio de Tarjeta", "Sincronización", "Cambio de Medidor" }, conteo.Select(c => c.Evento));
            Assert.Equal(new[] { Dia(4), Dia(4), Dia(10) }, conteo.Select(c => c.Fecha));

            // On the 3rd there are three meters and two nulls, so 1 of 3 is received, 33.3 to one
            // decimal. The 4th has no row for 103, which leaves two meters, one null and 50
            // percent.
            var reporte = operaciones.ReporteOperaciones(Dia(3), Dia(4));
            // The 3rd and the 4th of the seeded month are a Tuesday and a Wednesday, named in
            // Spanish.
            Assert.Equal(new[] { "Martes", "Miércoles" }, reporte.Select(r => r.DiaSemana));
            Assert.Equal(new[] { 3, 2 }, reporte.Select(r => r.Medidores));
            Assert.Equal(new[] { 2, 1 }, reporte.Select(r => r.Lect_NoRecibidas));
            Assert.Equal(new[] { 33.3f, 50f }, reporte.Select(r => r.Porc_Rec));
            // The 4th's observations name meters S1 and S3, whose units had events that day, and
            // close each entry with a bar. The detail lists the event names in time order the same
            // way.
            Assert.Equal(new[] { "", "Cambio de Lectura(S1)|Cambio de Lectura(S3)|" }, reporte.Select(r => r.Observaciones));
            Assert.Equal("Cambio de Tarjeta|Sincronización|", reporte[1].Detalle);
        }
    }
}
