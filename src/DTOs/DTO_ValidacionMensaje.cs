/*
 * Pairs a boolean result with a message string and compares instances by both values.
 */
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_ValidacionMensaje
    {
        bool validacion;
        string mensaje;

        public DTO_ValidacionMensaje()
        {
        }

        public DTO_ValidacionMensaje(bool validacion, string mensaje)
        {
            Validacion = validacion;
            Mensaje = mensaje;
        }

        public bool Validacion { get => validacion; set => validacion = value; }
        public string Mensaje { get => mensaje; set => mensaje = value; }

        public override bool Equals(object obj)
        {
            // The type pattern means an instance of DTO_ValidaciónMensaje never equals this one,
            // even though it has the same fields and values.
            return obj is DTO_ValidacionMensaje b &&
                   validacion == b.validacion &&
                   mensaje == b.mensaje;
        }

        public override int GetHashCode()
        {
            // A null message hashes to 0, which agrees with Equals treating two null messages as
            // equal.
            var hashCode = 2025662131;
            hashCode = hashCode * -1521134295 + validacion.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(mensaje);
            return hashCode;
        }
    }
}
