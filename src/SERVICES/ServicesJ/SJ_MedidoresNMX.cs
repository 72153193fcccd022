using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_MedidoresNMX
    {
        public void actualizar(MJ_MedidoresNMX mj_medidoresnmx)
        {
            throw new NotImplementedException();
        }

        public void actualizarIdPrestadora(MJ_MedidoresNMX mj_medidoresnmx)
        {
            throw new NotImplementedException();
        }

        public void agregar(MJ_MedidoresNMX mj_medidoresnmx)
        {
            throw new NotImplementedException();
        }

        public List<MJ_MedidoresNMX> lista()
        {
            throw new NotImplementedException();
        }

        public List<MJ_MedidoresNMX> listaSinUnidaddeMedicion()
        {
            throw new NotImplementedException();
        }

        public MJ_MedidoresNMX obtenePorId(int id)
        {
            throw new NotImplementedException();
        }

        public MJ_MedidoresNMX obtenerPorIdLog(int idLog)
        {
            throw new NotImplementedException();
        }

        public MJ_MedidoresNMX obtenerPorNoSerieMedidor(string NoSerie)
        {
            throw new NotImplementedException();
        }

        public int obtieneMaximo_IDLog()
        {
            throw new NotImplementedException();
        }
    }
}
