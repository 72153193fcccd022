using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Titulos_Validar
    {
        public List<MJ_Cat_Titulos_Validar> lista()
        {
            throw new NotImplementedException();
        }

        public MJ_Cat_Titulos_Validar obtenerTituloValidar(string Titulo_Validar, int idPrestadora)
        {
            throw new NotImplementedException();
        }
    }
}
