using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DAO;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_LecturasPorAprovechamiento
    {
        public List<MJV_V_LecturasPorAprovechamiento> listaLecturasDelMesPorAprovechamiento(string id_aprovechamiento, int anio, int mes)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha(DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDAprovechamiento(DateTime fecha, int idAprovechamiento)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGiro(DateTime fecha_ini, DateTime fecha_fin, int idGiro)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGrupo(DateTime fecha_ini, DateTime fecha_fin, int idGrupo)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDMedidor(DateTime fecha, int idMedidor)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTipoUso(DateTime fecha_ini, DateTime fecha_fin, int idTipoUso)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTitulo(DateTime fecha, int id_Titulo)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdlogEntreFechas(int idlog, DateTime fechaI, DateTime fechaF)
        {
            throw new NotImplementedException();
        }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdTituloEntreFechas(int id_Titulo, DateTime fechaInicial, DateTime fechaFinal)
        {
            throw new NotImplementedException();
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogFecha(int idlog, DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogYFecha(int idLogs, DateTime fecha)
        {
            throw new NotImplementedException();
        }

        public MJV_V_LecturasPorAprovechamiento obtenerPorIdMedidorFecha(int idMedidor, DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
