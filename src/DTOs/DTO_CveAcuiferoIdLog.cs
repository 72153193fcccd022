/*
 * Pairs a ClaveAcuifero with a log id as a mutable value object; two instances are equal when both
 * ints match.
 */
namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_CveAcuiferoIdLog
    {
        public DTO_CveAcuiferoIdLog() { }
        public DTO_CveAcuiferoIdLog(int claveAcuifero, int idLog)
        {
            ClaveAcuifero = claveAcuifero;
            IdLog = idLog;
        }

        private int claveAcuifero;
        private int idLog;

        public int ClaveAcuifero { get => claveAcuifero; set => claveAcuifero = value; }
        public int IdLog { get => idLog; set => idLog = value; }

        public override bool Equals(object obj)
        {
            return obj is DTO_CveAcuiferoIdLog log &&
                   claveAcuifero == log.claveAcuifero &&
                   idLog == log.idLog;
        }

        /// <summary>
        /// Combines both ints in the same order Equals checks them. Changing either one after the
        /// object is used as a dictionary key or set member means it can no longer be found.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -67517458;
            hashCode = hashCode * -1521134295 + claveAcuifero.GetHashCode();
            hashCode = hashCode * -1521134295 + idLog.GetHashCode();
            return hashCode;
        }
    }
}
