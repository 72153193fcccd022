/*
 * Pairs an Estado value with a log id; instances are equal when both ints match, and the hash
 * combines the same two fields.
 */
namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_CveEstadoIdLog
    {
        public DTO_CveEstadoIdLog() { }
        public DTO_CveEstadoIdLog(int estado, int idlog)
        {
            Estado = estado;
            Idlog = idlog;
        }

        private int estado;
        private int idlog;

        public int Estado { get => estado; set => estado = value; }
        public int Idlog { get => idlog; set => idlog = value; }

        /// <summary>
        /// Order matters: Estado 1 with Idlog 2 is not equal to Estado 2 with Idlog 1.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DTO_CveEstadoIdLog log &&
                   estado == log.estado &&
                   idlog == log.idlog;
        }

        public override int GetHashCode()
        {
            int hashCode = -125397871;
            hashCode = hashCode * -1521134295 + estado.GetHashCode();
            hashCode = hashCode * -1521134295 + idlog.GetHashCode();
            return hashCode;
        }
    }
}
