using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_InstalacionesPrestadoras
    {
        public DataTable Cargar_AprovechamientosPorIdPrestadora(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable CargarInstalacionesPrestadoras()
        {
            throw new NotImplementedException();
        }
    }
}
