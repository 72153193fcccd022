/*
 * Adds two brands, renames one, puts a model under each and edits one of them, then checks the
 * brand and model services' reads by id, by brand and as full lists.
 */
using System.Linq;
using BUSSINESS_SERVICES.BusinessServicesJ;
using MODELS.ModelosJ;
using Xunit;

namespace BUSSINESS_SERVICES.Tests
{
    public class MarcasYModelosTests : BaseDeDatos
    {
        [Fact]
        public void MarcasYModelos_SeAgreganActualizanYLeenPorIdYPorMarca()
        {
            var marcas = new BSJ_Cat_Marcas();
            var modelos = new BSJ_Cat_Modelos();
            marcas.agregar(new MJ_Cat_Marcas { Marca = "Siemens" });
            marcas.agregar(new MJ_Cat_Marcas { Marca = "Elster" });
            // Ids are taken from the listed rows, which come back in insertion order, since the
            // added objects carry none.
            var lista = marcas.lista();
            Assert.Equal(new[] { "Siemens", "Elster" }, lista.Select(m => m.Marca));
            int idSiemens = lista[0].IdMarca, idElster = lista[1].IdMarca;

            modelos.agregar(new MJ_Cat_Modelos { IdMarca = idSiemens, Modelo = "MAG 8000" });
            modelos.agregar(new MJ_Cat_Modelos { IdMarca = idElster, Modelo = "H4000" });
            marcas.actualizar(new MJ_Cat_Marcas { IdMarca = idElster, Marca = "Honeywell Elster" });

            Assert.Equal("Honeywell Elster", marcas.obtenerMarcaporIdMarca(idElster).Marca);
            // An unknown id gives null.
            Assert.Null(marcas.obtenerMarcaporIdMarca(999));
            var deSiemens = modelos.listaXidMarca(idSiemens);
            Assert.Equal("MAG 8000", Assert.Single(deSiemens).Modelo);
            // The model is read back, changed and saved, so the update gets its id from the stored
            // row.
            var h4000 = modelos.listaXidMarca(idElster).Single();
            h4000.Modelo = "H5000";
            modelos.actualizar(h4000);
            Assert.Equal("H5000", modelos.obtenerModeloporIdModelo(h4000.IdModelo).Modelo);
            Assert.Equal(2, modelos.lista().Count);
        }
    }
}
