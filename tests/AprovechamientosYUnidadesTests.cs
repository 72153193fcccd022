using System.Data;
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class AprovechamientosYUnidadesTests : BaseDeDatos
    {
        private readonly BSJ_MasterAprovechamientos aprovechamientos = new BSJ_MasterAprovechamientos();
        private readonly BSJ_Master_UnidadMedicion unidades = new BSJ_Master_UnidadMedicion();
        private readonly BSJ_Master_Instalaciones instalaciones = new BSJ_Master_Instalaciones();

        /// <summary>Provider 1 "Aguas del Norte"; meters 1 and 2 (series ); units 1 and 2 of provider 1.</summary>
        private void PrestadoraConDosUnidades()
        {
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { NombrePrestadora = "Aguas del Norte" });
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { Serie_medidor = "A-1", ID_Estatus = 1 });
            new BSJ_MasterMedidores().agregar(new MJ_Master_Medidores { Serie_medidor = "A-2", ID_Estatus = 1 });
            unidades.agregar(new MJ_Master_UnidadMedicion { Id_medidor = 1, IdPrestadora = 1, ID_UM = 7 });
            unidades.agregar(new MJ_Master_UnidadMedicion { Id_medidor = 2, IdPrestadora = 1, ID_UM = 8 });
        }

        [Fact]
        public void Aprovechamiento_EnUnidadDePrestadora_CambiaDeMedidorYSeListaPorPrestadora()
        {
            PrestadoraConDosUnidades();
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "POZO-1", IdTitulo = 3, Idum = 1, IdPrestadora = 1, Estatus = 1 });
            aprovechamientos.agregarMedusa(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "POZO-2", Estatus = 1 });

            aprovechamientos.actualizarAprovechamientoCambioMedidor(1, 2);

            Assert.Null(aprovechamientos.obtenerPorIdUM(1));
            Assert.Equal("POZO-1", aprovechamientos.obtenerPorIdUM(2).Id_Aprovechamiento);
            Assert.Equal("POZO-1", Assert.Single(aprovechamientos.listaporIdPrestadora(1)).Id_Aprovechamiento);
            Assert.Equal("POZO-2", Assert.Single(aprovechamientos.listaIdPrestadoraNulo()).Id_Aprovechamiento);
            Assert.Equal(1, aprovechamientos.obtenerPorIdTitulo(3).IdAprovechamiento);
            Assert.Equal(2, aprovechamientos.obtenerPorId_Aprovechamiento("POZO-2").IdAprovechamiento);
            Assert.Null(aprovechamientos.obtenerPorId_Aprovechamiento("2"));
        }

        [Fact]
        public void Aprovechamiento_CadaActualizacionParcialCambiaSoloSusColumnas()
        {
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "POZO-1", Idum = 4, Lat = 20.5f, Lon = -100.25f, IdGiro = 1, IdGrupo = 1, IdTipoUso = 1, IdTipoAprovechamiento = 1 });
            var cambios = new MJ_Master_Aprovechamientos { IdAprovechamiento = 1, Id_Aprovechamiento = "OTRO", Idum = 5, Lat = 21f, Lon = -101f, IdGiro = 2, IdGrupo = 3, IdTipoUso = 4, IdTipoAprovechamiento = 5, IdPrestadora = 6, Sustitucion = 1 };

            aprovechamientos.actualizarCoordenadas(cambios);
            aprovechamientos.actualizarAprovechamientosGiroGrupoTipo(cambios);
            aprovechamientos.actualizarIdPrestadora(cambios);
            aprovechamientos.actualizarSustitucion(cambios);

            var a = aprovechamientos.obtenerPorIdAprovechamiento(1);
            Assert.Equal(new object[] { "POZO-1", 4, 21f, -101f, 2, 3, 4, 1, 6, 1 },
                new object[] { a.Id_Aprovechamiento, a.Idum, a.Lat, a.Lon, a.IdGiro, a.IdGrupo, a.IdTipoUso, a.IdTipoAprovechamiento, a.IdPrestadora, a.Sustitucion });
            aprovechamientos.actualizar(cambios);
            Assert.Equal("OTRO", aprovechamientos.listaPorIdAprovechamiento(1).Single().Id_Aprovechamiento);
            Assert.Equal(5, aprovechamientos.obtenerPorIdAprovechamiento(1).Idum);
        }

        [Fact]
        public void Aprovechamientos_PaginaMaximoYEliminacion()
        {
            Assert.Equal(0, aprovechamientos.ObtenerMaximoIdAprovechamiento());
            foreach (string id in new[] { "P1", "P2", "P3", "P4" })
            {
                aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = id });
            }
            aprovechamientos.eliminarPorIdAprovechamiento(1);

            Assert.Equal(new[] { "P3", "P4" }, aprovechamientos.listaPorIdAprovechamiento(2, 3).Select(a => a.Id_Aprovechamiento));
            Assert.Equal(4, aprovechamientos.ObtenerMaximoIdAprovechamiento());
            Assert.Empty(aprovechamientos.listaPorIdAprovechamiento(1));
        }

        [Fact]
        public void AprovechamientosDeUnaPrestadora_PorColumnaOPorRelacion_EInstalacionesPorPrestadora()
        {
            PrestadoraConDosUnidades();
            new BSJ_Prestadoras().agregar(new MJ_Cat_PrestadorasServicio { NombrePrestadora = "Hidro Sur" });
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "P1", IdPrestadora = 1 });
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "P2" });
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "P3", IdPrestadora = 2 });
            new BSJ_Rel_IdPrestadora_IdAprovechamiento().agregar(new MJ_Rel_IdPrestadora_IdAprovechamiento { IdPrestadora = 1, IdAprovechamiento = 2 });
            instalaciones.agregar(new MJ_MASTER_INSTALACIONES { IdPrestadora = 2 });
            instalaciones.agregar(new MJ_MASTER_INSTALACIONES { IdPrestadora = 2 });
            var carga = new BSJ_CargarAprovechamientoPorIdPrestadora();

            DataTable dePrestadora = carga.CargarAprovechamientoPorIdPrestadora(1);
            DataTable porPrestadora = carga.CargarInstalacionesPrestadoras();

            Assert.Equal(new[] { "P1", "P2" }, dePrestadora.Rows.Cast<DataRow>().Select(r => (string)r["Id_Aprovechamiento"]));
            Assert.Equal(new[] { "Aguas del Norte:0", "Hidro Sur:2" }, porPrestadora.Rows.Cast<DataRow>().Select(r => r["NombrePrestadora"] + ":" + r["Instalaciones"]));
        }

        [Fact]
        public void Unidad_SeEncuentraPorSuMedidor_YEsNulaSiOtraComparteElMedidor()
        {
            PrestadoraConDosUnidades();

            Assert.Equal(2, unidades.obtenerPorIdMedidor(2).Idum);
            Assert.Null(unidades.obtenerPorIdMedidor(9));
            unidades.agregar(new MJ_Master_UnidadMedicion { Id_medidor = 2 });
            Assert.Null(unidades.obtenerPorIdMedidor(2));
        }

        [Fact]
        public void Unidad_SeEnlazaAlUltimoLog_CambiaYSeElimina()
        {
            PrestadoraConDosUnidades();
            var logs = new BSJ_Master_Ilogs();
            logs.agregar(new MJ_Master_Ilogs { Id_logs = 40, Estatus = "A" });

            unidades.actualizarIdLogs(new MJ_Master_UnidadMedicion { Idum = 1, Id_logs = logs.ObtenerMaximoIdlogs() });
            unidades.actualizarIdPrestadora(new MJ_Master_UnidadMedicion { Idum = 1, IdPrestadora = 5 });
            unidades.actualizar(new MJ_Master_UnidadMedicion { Idum = 2, Id_medidor = 1, ID_UM = 9 });

            var u1 = unidades.obtenerPorIdUM(1);
            var u2 = unidades.listaPorIdUM(2).Single();
            Assert.Equal(new int?[] { 1, 40, 5, 7 }, new[] { u1.Id_medidor, u1.Id_logs, u1.IdPrestadora, u1.ID_UM });
            Assert.Equal(new int?[] { 1, null, null, 9 }, new[] { u2.Id_medidor, u2.Id_logs, u2.IdPrestadora, u2.ID_UM });
            Assert.Equal(2, unidades.ObtenerMaximoUnidaddeMedicion());
            Assert.Equal(9, unidades.ObtenerMaximoID_UM());
            unidades.eliminarPorIdUM(1);
            Assert.Equal(new[] { 2 }, unidades.lista().Select(u => u.Idum));
            Assert.Equal(new[] { 2 }, unidades.listaPorIdUM(1, 5).Select(u => u.Idum));
        }

        [Fact]
        public void VistaDeUnidadesPorPrestadora_SustituidasSoloEnTodas_YLibresParaNuevoAprovechamiento()
        {
            PrestadoraConDosUnidades();
            unidades.agregar(new MJ_Master_UnidadMedicion { Id_medidor = 1, IdPrestadora = 1 });
            unidades.agregar(new MJ_Master_UnidadMedicion { Id_medidor = 2 });
            unidades.actualizarSustitucion(new MJ_Master_UnidadMedicion { Idum = 3, Sustitucion = 1 });
            aprovechamientos.agregar(new MJ_Master_Aprovechamientos { Id_Aprovechamiento = "P1", Idum = 1 });

            var todas = unidades.listaTodasMasterUnidaddeMedicionPorIdPrestadora(1);
            Assert.Equal(new[] { 1, 2, 3 }, todas.Select(u => u.Idum));
            Assert.Equal(new[] { "Aguas del Norte", "A-2" }, new[] { todas[1].NombrePrestadora, todas[1].Serie_medidor });
            Assert.Equal(new[] { 1, 2 }, unidades.listaVW_MasterUnidaddeMedicionPorIdPrestadora(1).Select(u => u.Idum));
            Assert.Equal(new[] { 1, 2 }, unidades.listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(1).Select(u => u.Idum));
            Assert.Equal(new[] { 1, 2 }, unidades.CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(1).Select(u => u.Idum));
            Assert.Equal(new[] { 2 }, unidades.CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(1).Select(u => u.Idum));
            Assert.Equal(4, unidades.listaVW_MasterUnidaddeMedicion().Count);
        }

        [Fact]
        public void Logs_ActivosPorEstatus_MaximoNuloSinLogs()
        {
            var logs = new BSJ_Master_Ilogs();
            Assert.Null(logs.ObtenerMaximoIdlogs());
            logs.agregar(new MJ_Master_Ilogs { Id_logs = 10, Estatus = "A" });
            logs.agregar(new MJ_Master_Ilogs { Id_logs = 11, Estatus = "A" });
            logs.agregar(new MJ_Master_Ilogs { Id_logs = 12, Estatus = "A" });

            logs.actualizar(new MJ_Master_Ilogs { Id_logs = 11, Estatus = "B" });
            logs.eliminarPorId_Logs(12);

            Assert.Equal(new[] { 10 }, logs.listaporEstatus("A").Select(l => l.Id_logs));
            Assert.Equal("B", logs.obtenerPorId_Logs(11).Estatus);
            Assert.Null(logs.obtenerPorId_Logs(12));
            Assert.Equal(new[] { 11 }, logs.listaPorId_Logs(2, 2).Select(l => l.Id_logs));
            Assert.Single(logs.listaPorId_Logs(10));
            Assert.Equal(2, logs.lista().Count);
            Assert.Equal(11, logs.ObtenerMaximoIdlogs());
        }

        [Fact]
        public void Instalacion_PasaPorLasListasDeValidacion()
        {
            PrestadoraConDosUnidades();
            instalaciones.agregar(new MJ_MASTER_INSTALACIONES { IdPrestadora = 1, Estatus = 1 });
            var vista = new BSJ_VW_MASTER_INSTALACIONES();
            Assert.Equal(new[] { 1 }, instalaciones.listaInstalacionesNoValidadas(1).Select(i => i.Id));
            Assert.Equal(1, vista.listaUVASNoAsignadas().Single().Id);

            instalaciones.actualizaridUVA(new MJ_MASTER_INSTALACIONES { Id = 1, IdUVA = 8, Estatus = 9 });
            Assert.Empty(vista.listaUVASNoAsignadas());
            Assert.Equal(1, instalaciones.listaInstalacionesNoValidadaPorIdUVA(8).Single().Estatus);
            instalaciones.actualizar(new MJ_MASTER_INSTALACIONES { Id = 1, IdPrestadora = 1, IdUVA = 8, ValidadaUVA = 1, IdSupervisor = 3, Estatus = 2 });
            Assert.Empty(instalaciones.listaInstalacionesNoValidadaPorIdUVA(8));
            Assert.Empty(instalaciones.listaNoValidadaPorUVA());
            Assert.Empty(instalaciones.listaNosValidadasSinSupervisor(2));
            Assert.Single(instalaciones.listaInstalacionesNoValidadasPorSupervisor(3));
            instalaciones.actualizar(new MJ_MASTER_INSTALACIONES { Id = 1, IdPrestadora = 1, IdUVA = 8, ValidadaUVA = 1, IdSupervisor = 3, ValidadaSupervisor = 1, Estatus = 2 });
            Assert.Empty(instalaciones.listaInstalacionesNoValidadasPorSupervisor(3));

            var fila = vista.ObtenerporId(1);
            Assert.Equal(new object[] { 1, "Aguas del Norte", 8, 3 }, new object[] { fila.IdPs, fila.NombrePrestadora, fila.IdUVA, fila.IdSupervisor });
            Assert.Equal(1, vista.listaporIdPs(1).Single().Id);
            Assert.Single(new BSJ_VW_MASTERINSTALACIONES().lista());
            Assert.Equal(1, instalaciones.listaporIdPrestadora(1).Single().Id);
            Assert.Single(instalaciones.listaPorId(1, 1));
            instalaciones.eliminarPorId(1);
            Assert.Null(instalaciones.obtenerPorId(1));
            Assert.Empty(instalaciones.listaPorId(1));
            Assert.Empty(instalaciones.lista());
        }
    }
}
