using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Titulos
    {
        public void actualizar(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarAsignacionValidadorTitulos(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarEstatus(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadora(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarRechazoUVA(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustitucion(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarValidacionSupervisor(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void actualizarValidacionUVA(MJ_Master_Titilos mj_master_titilos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Titilos mj_master_titilos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Titilos (IdTitulo, Titulo, U_A, Estatus, IdPrestadora) VALUES (NULLIF(@IdTitulo, 0), @Titulo, @U_A, @Estatus, @IdPrestadora)", mj_master_titilos);
            }
        }

        public void eliminarPorIdTitulo(int IdTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaHistoricosTitulos()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaHistoricoTitulosPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaIdPrestadoraNulo()
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_VALIDACION_TITULOS> listaNoValidacionTitulosPorIdValidador(int idValidador)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorEstatus(int Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorIdTitulo(int IdTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorIdValidador(int idValidador)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorIdValidadorYaValidados(int idValidador)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaPorTitulosUVA()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaRFC()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(int idPrestadora, int? idTitulo)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaTitulosSinValidador()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> listaTitulosYaAsignados()
        {
            throw new NotImplementedException();
        }

        public List<MJ_VW_VALIDACION_TITULOS> listaValidacionTitulosPorIdValidador(int idValidador)
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoMasterTitulos()
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Titilos obtenerPorDeterminante(string determinante)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Titilos obtenerPorIdTitulo(int IdTitulo)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Titilos>("SELECT * FROM Master_Titilos WHERE IdTitulo = @IdTitulo", new { IdTitulo });
            }
        }

        public MJ_Master_Titilos obtenerPorTitulo(string Titulo)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Titilos obtenerPorTituloValidacion(string TituloValidacion)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Titilos> VerificarValidacionesAnexosPorTitulo(int idTitulo, int estatus)
        {
            throw new NotImplementedException();
        }
    }
}
