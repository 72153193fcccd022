/*
 * Passes two reads straight through to a new SJ_InstalacionesPrestadoras made in each call and
 * returns its DataTable as is; no rows or columns are checked here, and any service exception
 * reaches the caller.
 */
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using System.Data;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_CargarAprovechamientoPorIdPrestadora
    {
        public DataTable CargarInstalacionesPrestadoras()
        {
            SJ_InstalacionesPrestadoras m = new SJ_InstalacionesPrestadoras();
            return m.CargarInstalacionesPrestadoras();
        }

        public DataTable CargarAprovechamientoPorIdPrestadora(int id)
        {
            SJ_InstalacionesPrestadoras m = new SJ_InstalacionesPrestadoras();
            return m.Cargar_AprovechamientosPorIdPrestadora(id);
        }
    }
}
