/*
 * Forwards title-validation catalog reads to a new SJ_Cat_Titulos_Validar per call and returns its
 * results.
 */
using System.Collections.Generic;
using System.Web.Services;
using SERVICES.ServicesJ;
using MODELS.ModelosJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    public class BSJ_Cat_Titulos_Validar
    {
        public List<MJ_Cat_Titulos_Validar> lista()
        {

            SJ_Cat_Titulos_Validar c = new SJ_Cat_Titulos_Validar();
            return c.lista();

        }
        /// <summary>
        /// Both keys are forwarded in the same order: the title text first, then idPrestadora.
        /// </summary>
        public MJ_Cat_Titulos_Validar obtenerTituloValidar(string Titulo_Validar, int idPrestadora)
        {

            SJ_Cat_Titulos_Validar c = new SJ_Cat_Titulos_Validar();
            return c.obtenerTituloValidar(Titulo_Validar,idPrestadora);

        }
    }
}
