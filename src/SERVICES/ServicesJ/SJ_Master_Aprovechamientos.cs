using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Aprovechamientos
    {
        public void actualizar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void actualizarAprovechamientoCambioMedidor(int IdumAnterior, int IdUMNuevo)
        {
            throw new NotImplementedException();
        }

        public void actualizarAprovechamientosGiroGrupoTipo(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void actualizarCoordenadas(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadora(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void actualizarSustitucion(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                con.Execute("INSERT INTO Master_Aprovechamientos (IdAprovechamiento, Id_Aprovechamiento, IdTitulo, Idum, IdPrestadora, Estatus, Lat, Lon, IdGiro, IdGrupo, IdTipoAprovechamiento, IdTipoUso, Idoc, IdDl, Idacuifero, Idedo) VALUES (NULLIF(@IdAprovechamiento, 0), @Id_Aprovechamiento, @IdTitulo, @Idum, @IdPrestadora, @Estatus, @Lat, @Lon, @IdGiro, @IdGrupo, @IdTipoAprovechamiento, @IdTipoUso, @Idoc, @IdDl, @Idacuifero, @Idedo)", mj_master_aprovechamientos);
            }
        }

        public void agregarMedusa(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            throw new NotImplementedException();
        }

        public void eliminarPorIdAprovechamiento(int IdAprovechamiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprovechamientos> lista()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos()
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.Query<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE Estatus = 1 ORDER BY IdAprovechamiento").ToList();
            }
        }

        public List<MJ_Master_Aprovechamientos> listaIdPrestadoraNulo()
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int IdAprovechamiento)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int filaInicio, int filaFin)
        {
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprovechamientos> listaporIdPrestadora(int IdPrestadora)
        {
            throw new NotImplementedException();
        }

        public int ObtenerMaximoIdAprovechamiento()
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Aprovechamientos obtenerPorId_Aprovechamiento(string Id_Aprovechamiento)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Aprovechamientos obtenerPorIdAprovechamiento(int IdAprovechamiento)
        {
            using (IDbConnection con = new DataAccessManager().GetConnection())
            {
                return con.QueryFirstOrDefault<MJ_Master_Aprovechamientos>("SELECT * FROM Master_Aprovechamientos WHERE IdAprovechamiento = @IdAprovechamiento", new { IdAprovechamiento });
            }
        }

        public MJ_Master_Aprovechamientos obtenerPorIdTitulo(int idTitulo)
        {
            throw new NotImplementedException();
        }

        public MJ_Master_Aprovechamientos obtenerPorIdUM(int IdUM)
        {
            throw new NotImplementedException();
        }
    }
}
