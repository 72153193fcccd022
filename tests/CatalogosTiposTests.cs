/*
 * Tests the type catalogues through one generic routine, Comprobar, which receives a factory for
 * entries, accessors for key and text, and the service's own methods as delegates. Its optional
 * delegates turn on the lookup by name and the end-date checks, so each catalogue runs the shared
 * steps plus the ones its service supports. Separate tests cover the human-resources list and the
 * page bounds, which are inclusive positions in key order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class CatalogosTiposTests : BaseDeDatos
    {
        [Fact]
        public void TiposDeMedidor()
        {
            var bs = new BSJ_CatTipoMedidor();
            // Meter types have no lookup by name, so the end-date delegates are passed by name to
            // skip obtenerPorTexto.
            Comprobar((id, texto, fin) => new MJ_Cat_TipoMedidor { Id = id, TipoMedidor = texto, FechaFin = fin }, x => x.Id, x => x.TipoMedidor,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                fechaFin: x => x.FechaFin, actualizarFechaFin: bs.actualizarFechaFin, listaFechaFinNoNula: bs.listaFechaFinNoNula);
        }

        [Fact]
        public void TiposDeUso()
        {
            var bs = new BSJ_Cat_TipoUso();
            Comprobar((id, texto, fin) => new MJ_Cat_TipoUso { Id = id, Uso = texto, FechaFin = fin }, x => x.Id, x => x.Uso,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                bs.obtenerPorUso, x => x.FechaFin, bs.actualizarFechaFin, bs.listaFechaFinNoNula);
        }

        [Fact]
        public void TiposDeAprovechamiento()
        {
            var bs = new BSJ_Cat_TipoAprovechamiento();
            Comprobar((id, texto, fin) => new MJ_Cat_TipoAprovechamiento { Id = id, TipoAprovechamiento = texto, FechaFin = fin }, x => x.Id, x => x.TipoAprovechamiento,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                bs.obtenerPorTipoAprovechamiento, x => x.FechaFin, bs.actualizarFechaFin, bs.listaFechaFinNoNula);
        }

        [Fact]
        public void GirosIndustriales()
        {
            var bs = new BSJ_Cat_GiroIndustrial();
            Comprobar((id, texto, fin) => new MJ_Cat_GiroIndustrial { Id = id, Giro = texto, FechaFin = fin }, x => x.Id, x => x.Giro,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                bs.obtenerPorGiro, x => x.FechaFin, bs.actualizarFechaFin, bs.listaFechaFinNoNula);
        }

        [Fact]
        public void GruposDeEmpresas()
        {
            var bs = new BSJ_Cat_GrupoEmpresas();
            Comprobar((id, texto, fin) => new MJ_Cat_GrupoEmpresa { Id = id, Grupo = texto, FechaFin = fin }, x => x.Id, x => x.Grupo,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                bs.obtenerPorEmpresas, x => x.FechaFin, bs.actualizarFechaFin, bs.listaFechaFinNoNula);
        }

        [Fact]
        public void NivelesDeRiesgo()
        {
            var bs = new BSJ_CatNivelRiesgo();
            // Risk levels take no end date; the factory ignores it and none of the optional steps
            // run.
            Comprobar((id, texto, fin) => new MJ_Cat_NivelRiesgo { Id = id, NivelRiesgo = texto }, x => x.Id, x => x.NivelRiesgo,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId);
        }

        [Fact]
        public void Diametros()
        {
            var bs = new BSJ_CatalogoDiametros();
            Comprobar((id, texto, fin) => new MJ_CatalogoDiametros { Id = id, Diametro = texto }, x => x.Id, x => x.Diametro,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPorId, bs.listaPorId, bs.listaPorId, bs.eliminarPorId,
                bs.obtenerPorDiametro);
        }

        [Fact]
        public void Perfiles()
        {
            var bs = new BSJ_Cat_Perfiles();
            // Profiles are keyed by IdPerfil and use their own method names for key lookup, paging
            // and delete.
            Comprobar((id, texto, fin) => new MJ_Cat_Perfiles { IdPerfil = id, Perfil = texto }, x => x.IdPerfil, x => x.Perfil,
                bs.agregar, bs.actualizar, bs.lista, bs.obtenerPoridPerfil, bs.listaPoridPerfil, bs.listaPoridPerfil, bs.eliminarPoridPerfil);
        }

        [Fact]
        public void RecursosHumanos_SeAgreganYListanEnOrden()
        {
            var bs = new BSJ_Cat_Rh();
            // An empty table gives an empty list, not null.
            Assert.Empty(bs.listaCatRH());
            bs.agregar(new MJ_Cat_Rh { Nombre = "Ana" });
            bs.agregar(new MJ_Cat_Rh { Nombre = "Luis" });
            Assert.Equal(new[] { "Ana", "Luis" }, bs.listaCatRH().Select(r => r.Nombre));
        }

        [Fact]
        public void Paginado_DevuelveLasFilasInicioAFinInclusivasEnOrdenDeClave()
        {
            var bs = new BSJ_CatNivelRiesgo();
            // The keys go in out of order, so a page is ordered by key rather than by insertion:
            // 10, 20, 30, 40, 50.
            foreach (int id in new[] { 50, 10, 40, 20, 30 })
            {
                bs.agregar(new MJ_Cat_NivelRiesgo { Id = id, NivelRiesgo = "N" + id });
            }
            // Positions 2 to 4 of the sorted keys are 20, 30 and 40.
            Assert.Equal(new[] { 20, 30, 40 }, bs.listaPorId(2, 4).Select(n => n.Id));
            Assert.Equal(new[] { 10 }, bs.listaPorId(1, 1).Select(n => n.Id));
            // An end past the last row stops at the last row: positions 4 and 5 give 40 and 50.
            Assert.Equal(new[] { 40, 50 }, bs.listaPorId(4, 9).Select(n => n.Id));
            // A start after the end gives an empty page.
            Assert.Empty(bs.listaPorId(4, 2));
            // A start of 0 returns the same single row as a start of 1.
            Assert.Equal(new[] { 10 }, bs.listaPorId(0, 1).Select(n => n.Id));
        }

        /// <summary>
        /// The steps every catalogue shares: adds two entries, renames the second, ends the first
        /// where the catalogue has an end date, reads back by id, by name, the end-dated list and a
        /// page, then deletes the first and sees it gone.
        /// </summary>
        private static void Comprobar<T>(Func<int, string, DateTime?, T> nuevo, Func<T, int> id, Func<T, string> texto,
            Action<T> agregar, Action<T> actualizar, Func<List<T>> lista, Func<int, T> obtenerPorId,
            Func<int, List<T>> listaPorId, Func<int, int, List<T>> pagina, Action<int> eliminarPorId,
            Func<string, T> obtenerPorTexto = null, Func<T, DateTime?> fechaFin = null,
            Action<T> actualizarFechaFin = null, Func<List<T>> listaFechaFinNoNula = null) where T : class
        {
            // Key 0 lets the database number the new entry.
            agregar(nuevo(0, "Primero", null));
            agregar(nuevo(0, "Segundo", null));
            var filas = lista();
            Assert.Equal(new[] { "Primero", "Segundo" }, filas.Select(texto));
            // Both keys are read back from the list, not assumed.
            int a = id(filas[0]), b = id(filas[1]);

            actualizar(nuevo(b, "Cambiado", null));
            Assert.Equal("Cambiado", texto(obtenerPorId(b)));
            // When actualizarFechaFin is given, fechaFin and listaFechaFinNoNula must come with
            // it, since this block calls all three.
            if (actualizarFechaFin != null)
            {
                Assert.Empty(listaFechaFinNoNula());
                actualizarFechaFin(nuevo(a, null, new DateTime(2026, 3, 5)));
                var terminada = Assert.Single(listaFechaFinNoNula());
                Assert.Equal("Primero", texto(terminada));
                Assert.Equal(new DateTime(2026, 3, 5), fechaFin(terminada));
                // The renamed entry keeps a null end date, so only the addressed row was ended.
                Assert.Null(fechaFin(obtenerPorId(b)));
            }
            if (obtenerPorTexto != null)
            {
                Assert.Equal(b, id(obtenerPorTexto("Cambiado")));
                // The old name no longer finds anything after the rename.
                Assert.Null(obtenerPorTexto("Segundo"));
            }
            Assert.Equal(b, id(Assert.Single(listaPorId(b))));
            // With two rows, page 2 to 2 is the second one, b.
            Assert.Equal(b, id(Assert.Single(pagina(2, 2))));

            eliminarPorId(a);
            // A deleted key reads as null from obtenerPorId and as an empty list from listaPorId.
            Assert.Null(obtenerPorId(a));
            Assert.Empty(listaPorId(a));
            Assert.Equal(b, id(Assert.Single(lista())));
        }
    }
}
