/*
 * Exercises the title and annex services as rows move through numbered statuses: validator
 * assignment, UVA validation or rejection, deletion, and provider assignment. Each list method is
 * checked to return exactly the statuses, providers, validators and orders it reads. The titulos
 * and anexos fields are shared within one test. The helpers obtain each new id by reading the
 * maximum id after an insert, so inserts must happen one at a time and ids grow in creation order.
 * Results are compared as ordered id arrays.
 */
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class TitulosYAnexosTests : BaseDeDatos
    {
        readonly BSJ_MasterTitulos titulos = new BSJ_MasterTitulos();
        readonly BSJ_Anexos anexos = new BSJ_Anexos();

        /// <summary>
        /// The returned id is the highest title id after the insert. Defaults give status 1, no
        /// provider and no validator.
        /// </summary>
        int NuevoTitulo(string titulo, int? estatus = 1, int? prestadora = null, int? validador = null)
        {
            titulos.agregar(new MJ_Master_Titilos { Titulo = titulo, U_A = "Agrícola del Yaqui", Estatus = estatus, IdPrestadora = prestadora, Id_Validador_Asignacion = validador });
            return titulos.ObtenerMaximoMasterTitulos();
        }

        /// <summary>
        /// Same pattern as NuevoTitulo. By default the annex has status 1, no provider, no
        /// validator and is not compressed.
        /// </summary>
        int NuevoAnexo(int idTitulo, string det, int estatus = 1, int? prestadora = null, int? validador = null, int comprimido = 0)
        {
            anexos.agregar(new MJ_Master_Anexos { IdTitulo = idTitulo, Det_Anexo = det, Estatus = estatus, Id_Prestadora = prestadora, Id_Validador_Asignacion = validador, Comprimido = comprimido });
            return anexos.ObtenerMaximoIdAnexo();
        }

        /// <summary>
        /// Keeps the returned order, so every comparison built on it also checks ordering.
        /// </summary>
        static int[] Ids(System.Collections.Generic.IEnumerable<MJ_Master_Anexos> l) => l.Select(a => a.IdAnexo).ToArray();

        [Fact]
        public void TituloConDosAnexos_ValidadoPorLaUVAYCargadoConSuPrestadora()
        {
            int id = NuevoTitulo("05SON100001/09HMGR09");
            titulos.actualizarAsignacionValidadorTitulos(new MJ_Master_Titilos { IdTitulo = id, Id_Validador_Asignacion = 20 });
            int a1 = NuevoAnexo(id, "A-1"), a2 = NuevoAnexo(id, "A-2");
            foreach (int a in new[] { a1, a2 })
                anexos.actualizarAsignacionValidadorAnexos(new MJ_Master_Anexos { IdAnexo = a, Id_Validador_Asignacion = 20 });

            Assert.Equal(id, Assert.Single(titulos.listaNoValidacionTitulosPorIdValidador(20)).IdTitulo);
            Assert.Equal(1, Assert.Single(titulos.listaValidacionTitulosPorIdValidador(20)).Estatus);
            Assert.Empty(titulos.listaValidacionTitulosPorIdValidador(21));
            Assert.Equal(new[] { "A-1", "A-2" }, anexos.listaValidacionAnexosPorIdValidador(20).Select(v => v.Det_Anexo));
            Assert.Equal(new[] { a1, a2 }, Ids(anexos.lista()));
            // While both annexes are at status 1, the check for status 1 yields a single row.
            Assert.Single(titulos.VerificarValidacionesAnexosPorTitulo(id, 1));

            // UVA validation moves the title from 1 to 2 and stores TituloValidacion, which
            // becomes searchable.
            titulos.actualizarValidacionUVA(new MJ_Master_Titilos { IdTitulo = id, TituloValidacion = "SON-100001" });
            anexos.actualizarValidacionUVA(new MJ_Master_Anexos { IdAnexo = a1 });
            // Deleting an annex does not remove the row. a2 leaves lista, shows up in the
            // historical list, and later reads back with status 3.
            anexos.eliminarPorIdAnexo(a2);

            Assert.Empty(titulos.listaNoValidacionTitulosPorIdValidador(20));
            var vt = Assert.Single(titulos.listaValidacionTitulosPorIdValidador(20));
            Assert.Equal(2, vt.Estatus);
            Assert.Equal("SON-100001", vt.TituloValidacion);
            Assert.Equal(id, titulos.obtenerPorTituloValidacion("SON-100001").IdTitulo);
            var va = Assert.Single(anexos.listaValidacionAnexosPorIdValidador(20));
            // The validation row carries the parent title's text as Titulo.
            Assert.Equal(new object[] { a1, 2, "05SON100001/09HMGR09" }, new object[] { va.IdAnexo, va.Estatus, va.Titulo });
            Assert.Empty(anexos.lista());
            Assert.Equal(new[] { a2 }, Ids(anexos.listaHistoricosAnexos()));
            Assert.Empty(titulos.VerificarValidacionesAnexosPorTitulo(id, 1));

            // Here a1 is the status 2 annex with no provider.
            Assert.Equal(new[] { a1 }, Ids(anexos.listaPorIdTituloIdPrestadoraNula(id)));
            // Assigning a provider moves a1 from status 2 to 4. That takes it out of the
            // validation list and into the historical lists.
            anexos.actualizarIdPrestadora(new MJ_Master_Anexos { IdAnexo = a1, Id_Prestadora = 5 });
            titulos.actualizarIdPrestadora(new MJ_Master_Titilos { IdTitulo = id, IdPrestadora = 5 });

            Assert.Equal(new[] { a1, a2 }, Ids(anexos.listaHistoricosAnexos()));
            // a2 has no provider, so only a1 is historical for provider 5.
            Assert.Equal(new[] { a1 }, Ids(anexos.listaHistoricosAnexosPorPrestadora(5)));
            Assert.Equal(new int?[] { 4, 3 }, anexos.listaPorIdTitulo(id).Select(a => a.Estatus));
            Assert.Empty(anexos.listaValidacionAnexosPorIdValidador(20));
            Assert.Single(titulos.VerificarValidacionesAnexosPorTitulo(id, 4));
            // Once the title has provider 5 and validated annexes, it is offered for exploitations
            // of that provider.
            Assert.Equal(id, Assert.Single(titulos.listaTitulosparaAprovechamientosPorIdPrestadora(5)).IdTitulo);
        }

        [Fact]
        public void Titulos_SeAgreganActualizanBuscanYBorran()
        {
            var bsj = new BSJ_Titulos();
            // BSJ_Titulos and BSJ_MasterTitulos read and write the same titles, so ids from one
            // are used with the other.
            bsj.agregar(new MJ_Master_Titilos { Titulo = "T-1", U_A = "Ejido", Estatus = 1, Determinante = "D-1", RFC = "EJI010101AAA" });
            int t1 = titulos.ObtenerMaximoMasterTitulos(), t2 = NuevoTitulo("T-2", prestadora: 8, validador: 3), t3 = NuevoTitulo("T-3");
            Assert.Empty(titulos.listaPorIdTitulo(99));

            var t = bsj.obtenerPorTitulo("T-1");
            t.U_A = "Ejido San Juan";
            t.IdPrestadora = 8;
            // The full update rewrites U_A and the provider, so T-1 joins provider 8 and leaves
            // the list of titles with no provider.
            bsj.actualizar(t);
            titulos.actualizarEstatus(new MJ_Master_Titilos { IdTitulo = t3, Estatus = 4 });
            titulos.actualizarSustitucion(new MJ_Master_Titilos { IdTitulo = t3, IdTituloSustituido = t1 });
            titulos.actualizarValidacionSupervisor(new MJ_Master_Titilos { IdTitulo = t3, ValidacionSupervisor = 1 });

            Assert.Equal("Ejido San Juan", titulos.obtenerPorDeterminante("D-1").U_A);
            // Only T-1 was given an RFC.
            Assert.Equal(new[] { "T-1" }, titulos.listaRFC().Select(x => x.Titulo));
            Assert.Equal(new[] { t1, t2 }, bsj.listaPorIdPrestadora(8).Select(x => x.IdTitulo));
            Assert.Equal(new[] { t3 }, titulos.listaIdPrestadoraNulo().Select(x => x.IdTitulo));
            Assert.Equal(new[] { t3 }, titulos.listaPorEstatus(4).Select(x => x.IdTitulo));
            var r3 = Assert.Single(bsj.listaPorIdTitulo(t3));
            Assert.Equal(new int?[] { t1, 1 }, new[] { r3.IdTituloSustituido, r3.ValidacionSupervisor });
            // A title counts as assigned when it has a validator. Only t2 has validator 3.
            Assert.Equal(new[] { t2 }, titulos.listaTitulosYaAsignados().Select(x => x.IdTitulo));
            Assert.Equal(new[] { t1, t3 }, titulos.listaTitulosSinValidador().Select(x => x.IdTitulo));
            Assert.Equal(new[] { t2 }, titulos.listaPorIdValidador(3).Select(x => x.IdTitulo));
            Assert.Equal(new[] { t2, t3 }, bsj.listaPorIdTitulo(2, 3).Select(x => x.IdTitulo));

            // Title deletion removes the row outright, unlike annex deletion. Both the lookup and
            // the full list stop returning t2.
            bsj.eliminarPorIdTitulo(t2);
            Assert.Null(bsj.obtenerPorIdTitulo(t2));
            // An unknown title or id yields null rather than throwing.
            Assert.Null(titulos.obtenerPorTitulo("T-9"));
            Assert.Equal(new[] { t1, t3 }, bsj.lista().Select(x => x.IdTitulo));
        }

        [Fact]
        public void Anexos_SeAgreganActualizanYBuscan()
        {
            int id = NuevoTitulo("T-1");
            // a2 starts with provider 6. After its update, a1 also has provider 6.
            int a1 = NuevoAnexo(id, "A-1"), a2 = NuevoAnexo(id, "A-2", prestadora: 6), a3 = NuevoAnexo(id, "A-3");

            var a = anexos.obtenerPorDetAnexo("A-1");
            a.Det_Anexo = "A-1 bis";
            a.Id_Prestadora = 6;
            anexos.actualizar(a);
            anexos.actualizarEstatus(new MJ_Master_Anexos { IdAnexo = a3, Estatus = 2 });
            anexos.actualizarSustitucion(new MJ_Master_Anexos { IdAnexo = a3, IdAnexoSustituido = a1 });
            anexos.actualizarValidacionAnexosSupervisor(new MJ_Master_Anexos { IdAnexo = a3, ValidacionSupervisor = 1 });

            Assert.Equal("A-1 bis", anexos.obtenerPorIdAnexo(a1).Det_Anexo);
            Assert.Null(anexos.obtenerPorIdAnexo(99));
            Assert.Equal(new[] { a1, a2 }, Ids(anexos.listaporIdPrestadora(6)));
            Assert.Equal(new[] { a3 }, Ids(anexos.listaPorEstatus(2)));
            var r3 = Assert.Single(anexos.listaPorIdAnexo(a3));
            Assert.Equal(new int?[] { a1, 1 }, new[] { r3.IdAnexoSustituido, r3.ValidacionSupervisor });
            Assert.Equal(new[] { a2, a3 }, Ids(anexos.listaPorIdAnexo(2, 3)));
        }

        [Fact]
        public void AnexosDeAprovechamiento_SeAgreganActualizanSustituyenYBorran()
        {
            var bsj = new BSJ_Master_Aprov_Anexos();
            bsj.agregar(new MJ_Master_Aprov_Anexos { IdAprovechamiento = 10, IdAnexo = 1 });
            bsj.agregar(new MJ_Master_Aprov_Anexos { IdAprovechamiento = 11, IdAnexo = 1 });
            // The id comes from the last row of lista, the second insert.
            int id = bsj.lista().Last().IdAprovAnexo;
            bsj.actualizar(new MJ_Master_Aprov_Anexos { IdAprovAnexo = id, IdAprovechamiento = 12, IdAnexo = 2 });
            bsj.actualizarSustitucion(new MJ_Master_Aprov_Anexos { IdAprovAnexo = id, IdAprovAnexoSustituido = 1 });

            var r = bsj.obtenerPorIdAprovAnexo(id);
            Assert.Equal(new int?[] { 12, 2, 1 }, new[] { r.IdAprovechamiento, r.IdAnexo, r.IdAprovAnexoSustituido });
            Assert.Equal(id, Assert.Single(bsj.listaPorIdAprovAnexo(2, 2)).IdAprovAnexo);
            // This deletion removes the row: the lookup returns null and lista keeps only the
            // first link.
            bsj.eliminarPorIdAprovAnexo(id);
            Assert.Empty(bsj.listaPorIdAprovAnexo(id));
            Assert.Null(bsj.obtenerPorIdAprovAnexo(id));
            Assert.Single(bsj.lista());
        }

        [Fact]
        public void Anexos_CadaListaLeeSusEstatus()
        {
            int t = NuevoTitulo("T-1"), otro = NuevoTitulo("T-2");
            // Annex names encode status, provider ("p7") and compression ("c"). Validator 9 is set
            // on e1, e2, e3, e4p7 and e4.
            int e1 = NuevoAnexo(t, "1", 1, validador: 9), e2 = NuevoAnexo(t, "2", 2, validador: 9), e2p7 = NuevoAnexo(t, "2-7", 2, 7);
            int e2p7c = NuevoAnexo(otro, "2-7c", 2, 7, comprimido: 1), e3 = NuevoAnexo(t, "3", 3, 7, 9), e4p7 = NuevoAnexo(otro, "4-7", 4, 7, 9), e4 = NuevoAnexo(t, "4", 4, 5, 9);

            Assert.Equal(new[] { e1 }, Ids(anexos.lista()));
            // Statuses 3 and 4 are historical across all titles.
            Assert.Equal(new[] { e3, e4p7, e4 }, Ids(anexos.listaHistoricosAnexos()));
            Assert.Equal(new[] { e3, e4p7 }, Ids(anexos.listaHistoricosAnexosPorPrestadora(7)));
            // The UVA list wants status 2 with a provider and no compression. e2 lacks a provider
            // and e2p7c is compressed.
            Assert.Equal(new[] { e2p7 }, Ids(anexos.listaPorAnexosUVA()));
            // For validator 9, the supervisor list keeps statuses 1 and 2, while the validator
            // list returns every status.
            Assert.Equal(new[] { e1, e2 }, Ids(anexos.listaPorIdSupervisor(9)));
            Assert.Equal(new[] { e1, e2, e3, e4p7, e4 }, Ids(anexos.listaPorIdValidador(9)));
            // Of the two status 4 annexes with validator 9, only e4p7 is returned.
            Assert.Equal(new[] { e4p7 }, Ids(anexos.listaPorIdValidadorYaValidados(9)));
            // For title t, the low-status list returns the status 1 and status 3 annexes.
            Assert.Equal(new[] { e1, e3 }, Ids(anexos.listaPorIdTituloAnexosenEstatusBaja(t)));
            // Status 1 annex e1 also has no provider but is excluded, so this list reads status 2
            // only.
            Assert.Equal(new[] { e2 }, Ids(anexos.listaPorIdTituloIdPrestadoraNula(t)));
            Assert.Equal(new[] { e1, e2 }, anexos.listaValidacionAnexosPorIdValidador(9).Select(v => v.IdAnexo));
            // Listing by title returns every status, compressed ones included.
            Assert.Equal(new[] { e2p7c, e4p7 }, Ids(anexos.listaPorIdTitulo(otro)));
        }

        [Fact]
        public void Anexos_CadaCambioDeEstatusParteDeSuEstatus()
        {
            int t = NuevoTitulo("T-1");
            int e1 = NuevoAnexo(t, "1"), e1b = NuevoAnexo(t, "1b"), e2 = NuevoAnexo(t, "2", 2), e3 = NuevoAnexo(t, "3", 3);

            // UVA validation leaves status 3 annex e3 unchanged.
            anexos.actualizarValidacionUVA(new MJ_Master_Anexos { IdAnexo = e3 });
            // The status 1 annex e1 keeps status 1 and no provider, so this update does not apply
            // to it.
            anexos.actualizarIdPrestadora(new MJ_Master_Anexos { IdAnexo = e1, Id_Prestadora = 5 });
            // Assigning by Det_Anexo moves e2 to status 4 with provider 5. The call for "1b" does
            // the same to e1b even though it is at status 1.
            anexos.actualizarIdPrestadoraDetAnexo(new MJ_Master_Anexos { Det_Anexo = "2", Id_Prestadora = 5 });
            anexos.actualizarIdPrestadoraDetAnexo(new MJ_Master_Anexos { Det_Anexo = "1b", Id_Prestadora = 5 });
            // e2 is now at status 4, and the id-based assignment still replaces its provider with
            // 6.
            anexos.actualizarIdPrestadora(new MJ_Master_Anexos { IdAnexo = e2, Id_Prestadora = 6 });

            var estatus = anexos.listaPorIdTitulo(t).Select(a => new { a.Estatus, a.Id_Prestadora }).ToArray();
            Assert.Equal(new[] { new { Estatus = (int?)1, Id_Prestadora = (int?)null }, new { Estatus = (int?)4, Id_Prestadora = (int?)5 },
                new { Estatus = (int?)4, Id_Prestadora = (int?)6 }, new { Estatus = (int?)3, Id_Prestadora = (int?)null } }, estatus);
        }

        [Fact]
        public void Titulos_EstatusDeListasValidacionYRechazo()
        {
            // Titles named by status, all with provider 5 and validator 9, except sinValidador (no
            // validator) and otro (provider 6, no validator).
            int t1 = NuevoTitulo("1", 1, 5, 9), sinValidador = NuevoTitulo("1s", 1, 5), t2 = NuevoTitulo("2", 2, 5, 9), t3 = NuevoTitulo("3", 3, 5, 9);
            int t4 = NuevoTitulo("4", 4, 5, 9), otro = NuevoTitulo("4o", 4, 6);

            // The UVA list needs status 1 and a validator, so sinValidador is left out.
            Assert.Equal(new[] { t1 }, titulos.listaPorTitulosUVA().Select(x => x.IdTitulo));
            Assert.Equal(new[] { t2, t4 }, titulos.listaTitulosPorIdValidadorYaValidados(9).Select(x => x.IdTitulo));
            Assert.Equal(new[] { t1, t2 }, titulos.listaValidacionTitulosPorIdValidador(9).Select(x => x.IdTitulo));
            Assert.Equal(new[] { t3, t4, otro }, titulos.listaHistoricosTitulos().Select(x => x.IdTitulo));
            Assert.Equal(new[] { t3, t4 }, titulos.listaHistoricoTitulosPorIdPrestadora(5).Select(x => x.IdTitulo));
            // With no title given, the exploitation list returns the provider's titles at statuses
            // 2 and 4. Passing t1 adds that title despite its status 1.
            Assert.Equal(new[] { t2, t4 }, titulos.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(5, null).Select(x => x.IdTitulo));
            Assert.Equal(new[] { t1, t2, t4 }, titulos.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(5, t1).Select(x => x.IdTitulo));

            // Rejection moves t1 from 1 to 3 and leaves t2 at 2.
            titulos.actualizarRechazoUVA(new MJ_Master_Titilos { IdTitulo = t1 });
            titulos.actualizarRechazoUVA(new MJ_Master_Titilos { IdTitulo = t2 });
            // Validation has no effect on t3 at status 3, but moves sinValidador from 1 to 2 even
            // without a validator.
            titulos.actualizarValidacionUVA(new MJ_Master_Titilos { IdTitulo = t3, TituloValidacion = "V" });
            titulos.actualizarValidacionUVA(new MJ_Master_Titilos { IdTitulo = sinValidador, TituloValidacion = "V" });
            Assert.Equal(new int?[] { 3, 2, 2, 3 }, new[] { t1, sinValidador, t2, t3 }.Select(i => titulos.obtenerPorIdTitulo(i).Estatus));
            // Only sinValidador's validation took effect, so the search for "V" finds it.
            Assert.Equal(sinValidador, titulos.obtenerPorTituloValidacion("V").IdTitulo);
        }
    }
}
