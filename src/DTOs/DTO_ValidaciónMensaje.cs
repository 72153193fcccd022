/*
 * Pairs a boolean result with a message string and compares instances by both values. The hash
 * seed and steps are the same as in DTO_ValidacionMensaje.
 */
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ValidaciónMensaje
    {
        bool validacion;
        string mensaje;

        public DTO_ValidaciónMensaje()
        {
        }

        public DTO_ValidaciónMensaje(bool validacion, string mensaje)
        {
            Validacion = validacion;
            Mensaje = mensaje;
        }

        public bool Validacion { get => validacion; set => validacion = value; }
        public string Mensaje { get => mensaje; set => mensaje = value; }

        public override bool Equals(object obj)
        {
            // The pattern requires this class, so a DTO_ValidacionMensaje holding identical values
            // is not equal to it, although both produce the same hash code.
            return obj is DTO_ValidaciónMensaje b &&
                   validacion == b.validacion &&
                   mensaje == b.mensaje;
        }

        public override int GetHashCode()
        {
            var hashCode = 2025662131;
            hashCode = hashCode * -1521134295 + validacion.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(mensaje);
            return hashCode;
        }
    }
}
