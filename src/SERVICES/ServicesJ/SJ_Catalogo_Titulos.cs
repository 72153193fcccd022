using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Catalogo_Titulos
    {
        public void actualizarAsignacionTitulosPrestadoras(MJ_CatalogoTitulos mj_catalogotitulos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_CatalogoTitulos mj_catalogotitulos)
        {
            throw new NotImplementedException();
        }

        public List<MJ_CatalogoTitulos> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_CatalogoTitulos> listaCatalogoTitulosPorPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public MJ_CatalogoTitulos obtenerPorIdTitulo(int IdTitulo)
        {
            throw new NotImplementedException();
        }
    }
}
