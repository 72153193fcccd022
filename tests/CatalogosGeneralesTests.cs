/*
 * Runs the add, update, lookup, page and delete steps of each general catalogue service against
 * the fresh database that the base class builds for every test. Keys come from the database unless
 * a test sets them, so lookups by name or list position recover them before updating. The
 * two-argument listaPorId calls take a start and end position in key order. Several tests write a
 * table through one service and read it through another, such as BSJ_Catalogos next to
 * BSJ_Cat_OrgCuenca, BSJ_Cat_DirLocal or BSJ_CatUnidaddeMedicion, so both must reach the same
 * rows.
 */
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class CatalogosGeneralesTests : BaseDeDatos
    {
        [Fact]
        public void Supervisores_SeAgreganActualizanBuscanPaginanYEliminan()
        {
            var bs = new BSJ_CatSupervisores();
            bs.agregar(new MJ_Cat_Supervisores { NombreSupervisor = "Ana" });
            bs.agregar(new MJ_Cat_Supervisores { NombreSupervisor = "Luis" });
            // Luis is looked up by name because the database assigned his key.
            int id = bs.obtenerPorNombreSupervisor("Luis").Id;
            bs.actualizar(new MJ_Cat_Supervisores { Id = id, NombreSupervisor = "Luis Pérez" });
            Assert.Equal("Luis Pérez", bs.obtenerPorId(id).NombreSupervisor);
            // The old name no longer matches, so the update replaced the name rather than adding a
            // row.
            Assert.Null(bs.obtenerPorNombreSupervisor("Luis"));
            // The one-argument listaPorId returns a list holding only the row with that key.
            Assert.Equal(id, Assert.Single(bs.listaPorId(id)).Id);
            // The page runs from position 2 to 5, but only two rows exist, so it returns only the
            // second row, Luis Pérez.
            Assert.Equal("Luis Pérez", Assert.Single(bs.listaPorId(2, 5)).NombreSupervisor);
            bs.eliminarPorId(id);
            Assert.Equal("Ana", Assert.Single(bs.lista()).NombreSupervisor);
        }

        [Fact]
        public void UnidadesValidadoras_SeAgreganActualizanBuscanYEliminan()
        {
            var bs = new BSJ_CatUnidadValidadora();
            bs.agregar(new MJ_Cat_Unidad_Validadora_Administrativa { NombreUnidadValidadora = "Norte" });
            bs.agregar(new MJ_Cat_Unidad_Validadora_Administrativa { NombreUnidadValidadora = "Sur" });
            // The object read back already carries its key, so changing its name and passing it to
            // actualizar updates that same row.
            var sur = bs.obtenerPorNombreUnidadValidadora("Sur");
            sur.NombreUnidadValidadora = "Sureste";
            bs.actualizar(sur);
            Assert.Equal("Sureste", bs.obtenerPorId(sur.Id).NombreUnidadValidadora);
            Assert.Equal(sur.Id, Assert.Single(bs.listaPorId(sur.Id)).Id);
            bs.eliminarPorId(sur.Id);
            // A deleted key reads back as null.
            Assert.Null(bs.obtenerPorId(sur.Id));
            Assert.Equal("Norte", Assert.Single(bs.lista()).NombreUnidadValidadora);
        }

        [Fact]
        public void Validadores_SeAgreganActualizanBuscanPaginanYEliminan()
        {
            var bs = new BSJ_CatValidadores();
            bs.agregar(new MJ_Cat_Validadores { Nombre = "Rosa" });
            bs.agregar(new MJ_Cat_Validadores { Nombre = "Juan" });
            var juan = bs.obtenerIdPorNombre("Juan");
            bs.actualizar(new MJ_Cat_Validadores { Id = juan.Id, Nombre = "Juana" });
            Assert.Equal("Juana", bs.obtenerPorId(juan.Id).Nombre);
            Assert.Single(bs.listaPorId(juan.Id));
            // Page 1 to 1 holds only the first row in key order, which is Rosa, added first.
            Assert.Equal(new[] { "Rosa" }, bs.listaPorId(1, 1).Select(v => v.Nombre));
            bs.eliminarPorId(juan.Id);
            Assert.Equal("Rosa", Assert.Single(bs.lista()).Nombre);
        }

        [Fact]
        public void Prestadoras_SeAgreganActualizanBuscanPaginanYEliminan()
        {
            var bs = new BSJ_Prestadoras();
            bs.agregar(new MJ_Cat_PrestadorasServicio { NombrePrestadora = "Aguas SA" });
            bs.agregar(new MJ_Cat_PrestadorasServicio { NombrePrestadora = "Medición SC" });
            int id = bs.obtenerPorNombrePrestadora("Medición SC").Id;
            bs.actualizar(new MJ_Cat_PrestadorasServicio { Id = id, NombrePrestadora = "Medición SA" });
            Assert.Equal("Medición SA", bs.obtenerPorId(id).NombrePrestadora);
            Assert.Single(bs.listaPorId(id));
            // With two rows, page 1 to 2 returns both.
            Assert.Equal(2, bs.listaPorId(1, 2).Count);
            bs.eliminarPorId(id);
            Assert.Null(bs.obtenerPorId(id));
            Assert.Single(bs.lista());
        }

        [Fact]
        public void DefinicionUsuarios_SeAgreganActualizanBuscanPaginanYEliminan()
        {
            var bs = new BSJ_DefinicionUsuarios();
            bs.agregar(new MJ_DefinicionUsuarios { UserName = "admin" });
            bs.agregar(new MJ_DefinicionUsuarios { UserName = "oc01" });
            // This catalogue is keyed by IDUsuario, not Id.
            int id = bs.obtenerPorNombreUsuario("oc01").IDUsuario;
            bs.actualizar(new MJ_DefinicionUsuarios { IDUsuario = id, UserName = "oc02" });
            Assert.Equal("oc02", bs.obtenerPorIDUsuario(id).UserName);
            Assert.Single(bs.listaPorIDUsuario(id));
            // Page 2 to 2 is the second user, now renamed oc02.
            Assert.Equal("oc02", Assert.Single(bs.listaPorIDUsuario(2, 2)).UserName);
            bs.eliminarPorIDUsuario(id);
            Assert.Equal("admin", Assert.Single(bs.lista()).UserName);
        }

        [Fact]
        public void EstadosMunicipiosYAcuiferos_SeListanPorClaveDeEstado()
        {
            var bs = new BSJ_Catalogos();
            bs.agregarEstados(new MJ_Cat_Estados { CveEdo = "01", Estado = "Aguascalientes" });
            bs.agregarEstados(new MJ_Cat_Estados { CveEdo = "02", Estado = "Baja California" });
            bs.agregarMunicipios(new MJ_Cat_Municipios { CveEdo = "01", Municipio = "Calvillo" });
            bs.agregarMunicipios(new MJ_Cat_Municipios { CveEdo = "02", Municipio = "Mexicali" });
            bs.agregarAcuifero(new MJ_Cat_Acuiferos { CveEdo = "01", Nom_acui = "Valle de Aguascalientes" });
            bs.agregarAcuifero(new MJ_Cat_Acuiferos { CveEdo = "02", Nom_acui = "Valle de Mexicali" });

            // Index 1 is the second state added, Baja California, because the list follows the
            // order of insertion.
            var estado = bs.listaEstados()[1];
            estado.Estado = "Baja California Norte";
            bs.actualizarEstados(estado);
            Assert.Equal("Baja California Norte", bs.obtenerPorIdEdo(estado.Idedo.Value).Estado);
            // Only Mexicali belongs to state key 02, so filtering by that key yields one
            // municipality.
            var mexicali = Assert.Single(bs.listaMunicipiosPorCveEStado("02"));
            mexicali.Municipio = "Tijuana";
            bs.actualizarMunicipios(mexicali);
            Assert.Equal("Tijuana", bs.obtenerPorIdMpio(mexicali.IdMpio).Municipio);
            var acuifero = Assert.Single(bs.listaAcuiferoPorCveEdo("01"));
            acuifero.Nom_acui = "Calvillo";
            bs.actualizarAcuifero(acuifero);
            Assert.Equal("Calvillo", bs.obtenerPorIdAcuifero(acuifero.Idacuifero.Value).Nom_acui);

            // One row of each kind is deleted: state 02, the municipality renamed Tijuana and the
            // aquifer renamed Calvillo.
            bs.eliminarPorIdEdo(estado.Idedo.Value);
            bs.eliminarPorIdMpio(mexicali.IdMpio);
            bs.eliminarPorIdAcuifero(acuifero.Idacuifero.Value);
            Assert.Single(bs.listaEstados());
            // The remaining municipality is the untouched Calvillo of state 01, not the deleted
            // aquifer that had also been renamed Calvillo.
            Assert.Equal("Calvillo", Assert.Single(bs.listaMunicipios()).Municipio);
            Assert.Equal("Valle de Mexicali", Assert.Single(bs.listaAcuiferos()).Nom_acui);
        }

        [Fact]
        public void OrganismosDeCuencaYDireccionesLocales_SeBuscanPorSusClavesYEstado()
        {
            var oc = new BSJ_Cat_OrgCuenca();
            var dl = new BSJ_Cat_DirLocal();
            var catalogos = new BSJ_Catalogos();
            oc.agregar(new MJ_Cat_OrgCuenca { Id_Oc = 10, CveEdo = "01", Nom_oc = "Lerma" });
            catalogos.agregarOrgCuenca(new MJ_Cat_OrgCuenca { Id_Oc = 20, CveEdo = "02", Nom_oc = "Península" });
            // Id_Oc is a separate field from the key Idoc; it finds Lerma by the value 10 given
            // when it was added.
            var lerma = catalogos.obtenerPorId_Oc(10);
            // A row added through BSJ_Cat_OrgCuenca is read through BSJ_Catalogos and back, so
            // both services share the table.
            Assert.Equal("Lerma", oc.obtenerPorIdOc(lerma.Idoc.Value).Nom_oc);
            Assert.Equal("Península", Assert.Single(catalogos.listaOrgCuencaporEstado("02")).Nom_oc);
            lerma.Nom_oc = "Lerma-Santiago";
            oc.actualizar(lerma);
            Assert.Equal("Lerma-Santiago", Assert.Single(oc.listaPorIdOc(lerma.Idoc.Value)).Nom_oc);
            // Page 2 to 3 finds only Península, the second of the two basin bodies.
            Assert.Equal("Península", Assert.Single(oc.listaPorIdOc(2, 3)).Nom_oc);

            dl.agregar(new MJ_Cat_DirLocal { Idoc = lerma.Idoc, DirLocal = "Aguascalientes" });
            catalogos.agregarDirLocal(new MJ_Cat_DirLocal { Idoc = lerma.Idoc, DirLocal = "Zacatecas" });
            // The key travels as a string; in the fresh database the second office added,
            // Zacatecas, gets key 2, which this lookup relies on.
            var zac = catalogos.listaPorIdDl("2").Single();
            zac.DirLocal = "Zacatecas Centro";
            catalogos.actualizarDirLocal(zac);
            Assert.Equal("Zacatecas Centro", dl.obtenerPorIdDl(zac.IdDl).DirLocal);
            // Page 1 to 1 is the first office, Aguascalientes.
            Assert.Equal("Aguascalientes", Assert.Single(dl.listaPorIdDl(1, 1)).DirLocal);

            dl.eliminarPorIdDl(zac.IdDl);
            oc.eliminarPorIdOc(lerma.Idoc.Value);
            // The Aguascalientes office is still listed after its basin body Lerma was deleted.
            Assert.Single(dl.lista());
            Assert.Equal("Península", Assert.Single(catalogos.listaOrgCuenca()).Nom_oc);
        }

        [Fact]
        public void EstatusYAprovechamientos_SeGuardanYListanDesdeCatalogos()
        {
            var bs = new BSJ_Catalogos();
            bs.agregarEstatus(new MJ_Cat_Estatus { Estatus = "Activo" });
            bs.agregarEstatus(new MJ_Cat_Estatus { Estatus = "Baja" });
            // Index 1 is the second status added, Baja.
            var baja = bs.listaEstMedidores()[1];
            baja.Estatus = "Inactivo";
            bs.actualizarEstatus(baja);
            Assert.Equal("Inactivo", bs.obtenerPorID_Estatus(baja.ID_Estatus).Estatus);
            bs.eliminarPorID_Estatus(baja.ID_Estatus);
            Assert.Equal("Activo", Assert.Single(bs.listaEstMedidores()).Estatus);

            // An exploitation added through its own service appears in the list that BSJ_Catalogos
            // reads.
            new BSJ_MasterAprovechamientos().agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "A-1", Idum = 1 });
            Assert.Equal("A-1", Assert.Single(bs.listaAprovechamientos()).Id_Aprovechamiento);
        }

        [Fact]
        public void UnidadesDeMedicion_SeAgreganActualizanSustituyenPaginanYEliminan()
        {
            var bs = new BSJ_CatUnidaddeMedicion();
            var catalogos = new BSJ_Catalogos();
            // The maximum of an empty catalogue reads as 0.
            Assert.Equal(0, bs.ObtenerMaximoCatUnidaddeMedicion());
            // This unit is given key 7 explicitly.
            bs.agregar(new MJ_Cat_UnidadDeMedicion { ID_UM = 7, UnidadDeMedicion = "m3" });
            catalogos.agregarUnidaddeMedicion(new MJ_Cat_UnidadDeMedicion { UnidadDeMedicion = "litros" });
            // The unit added without a key was numbered one past the maximum: 7 + 1 = 8.
            Assert.Equal(8, catalogos.ObtenerMaximoCatUnidaddeMedicion());

            // actualizar carries Sustituciones = 5, but the read-back shows it stays null, so only
            // the name is written.
            bs.actualizar(new MJ_Cat_UnidadDeMedicion { ID_UM = 7, UnidadDeMedicion = "m³", Sustituciones = 5 });
            // actualizarSustituciones carries the name x, but litros keeps its name, so only
            // Sustituciones (2) is written.
            bs.actualizarSustituciones(new MJ_Cat_UnidadDeMedicion { ID_UM = 8, UnidadDeMedicion = "x", Sustituciones = 2 });
            var m3 = bs.obtenerPorID_UM(7);
            Assert.Equal(("m³", (int?)null), (m3.UnidadDeMedicion, m3.Sustituciones));
            var litros = Assert.Single(bs.listaPorID_UM(8));
            Assert.Equal(("litros", (int?)2), (litros.UnidadDeMedicion, litros.Sustituciones));
            // Page 2 to 2 in key order is unit 8.
            Assert.Equal(8, Assert.Single(bs.listaPorID_UM(2, 2)).ID_UM);

            catalogos.eliminarPorID_UM(8);
            Assert.Equal(7, Assert.Single(catalogos.listaUnidaddeMedicion()).ID_UM);
            // After unit 8 is deleted, the maximum falls back to 7, so it is taken from the rows
            // present.
            Assert.Equal(7, bs.ObtenerMaximoCatUnidaddeMedicion());
        }

        [Fact]
        public void CatalogoTitulos_SeAsignanAPrestadorasYSeValidanPorTituloYPrestadora()
        {
            var bs = new BSJ_CatalogoTitulos();
            var validar = new BSJ_Cat_Titulos_Validar();
            bs.agregar(new MJ_CatalogoTitulos { Titulo = "01AGS100", IdPrestadora = 7 });
            // The second title is added without a provider.
            bs.agregar(new MJ_CatalogoTitulos { Titulo = "02BCA200" });
            var t2 = bs.lista()[1];
            // A title is found for validation only when both the title and the provider match;
            // 02BCA200 has no provider 7 yet.
            Assert.Null(validar.obtenerTituloValidar("02BCA200", 7));

            t2.IdPrestadora = 7;
            bs.actualizarAsignacionTitulosPrestadoras(t2);
            Assert.Equal(7, bs.obtenerPorIdTitulo(t2.IdTitulo).IdPrestadora);
            // Both titles now belong to provider 7, and provider 8 has none.
            Assert.Equal(2, bs.listaCatalogoTitulosPorPrestadora(7).Count);
            Assert.Empty(bs.listaCatalogoTitulosPorPrestadora(8));
            Assert.Equal(t2.IdTitulo, validar.obtenerTituloValidar("02BCA200", 7).IdTitulo);
            // The same title with a different provider is still not found.
            Assert.Null(validar.obtenerTituloValidar("02BCA200", 8));
            // The validation service lists both titles.
            Assert.Equal(2, validar.lista().Count);
        }
    }
}
