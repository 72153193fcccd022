using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Medidores
    {
        public void actualizar(MJ_Master_Medidores mj_master_medidores)
        {
            throw new NotImplementedException();
        }

        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustituciones(MJ_Master_Medidores mj_master_medidores)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Medidores mj_master_medidores)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Medidores (ID_Medidor, Serie_medidor, ID_Estatus, IdPrestadora) VALUES (NULLIF(@ID_Medidor, 0), @Serie_medidor, @ID_Estatus, @IdPrestadora)", mj_master_medidores);
            }
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> listaPorID_Estatus(int ID_Estatus)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE ID_Estatus = @ID_Estatus ORDER BY ID_Medidor", new { ID_Estatus }).ToList();
            }
        }

        public List<MJ_Master_Medidores> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> listaPorID_Medidor(int ID_Medidor)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            throw new NotImplementedException();
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatusSinUnidadMedicion(int idPrestadora, int idestatus)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Medidores obtenerPorID_Medidor(int ID_Medidor)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Medidores>("SELECT * FROM Master_Medidores WHERE ID_Medidor = @ID_Medidor", new { ID_Medidor });
            }
        }

        public MJ_Master_Medidores obtenerPorSerie_Medidor(string serie_medidor)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Medidores obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            throw new NotImplementedException();
        }

        public int obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            throw new NotImplementedException();
        }
    }
}
