using System;
using System.Collections.Generic;
using System.Data;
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
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }

        public List<MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos()
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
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
