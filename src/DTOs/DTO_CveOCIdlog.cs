/*
 * Pairs a ClaveOC string with a log id. Two instances are equal only when the key text matches
 * case-sensitively and the id is the same.
 */
using System.Collections.Generic;

namespace BUSSINESS_SERVICES.DTOs
{
    public class DTO_CveOCIdlog
    {
        public DTO_CveOCIdlog() { }
        public DTO_CveOCIdlog(string claveOC, int idlog)
        {
            ClaveOC = claveOC;
            Idlog = idlog;
        }

        private string claveOC;
        private int idlog;

        public string ClaveOC { get => claveOC; set => claveOC = value; }
        public int Idlog { get => idlog; set => idlog = value; }

        public override bool Equals(object obj)
        {
            return obj is DTO_CveOCIdlog log &&
                   claveOC == log.claveOC &&
                   idlog == log.idlog;
        }

        public override int GetHashCode()
        {
            // A null ClaveOC hashes as 0 and equals another null key, so a pair with a null key
            // still works in hashed collections.
            int hashCode = 1484618748;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(claveOC);
            hashCode = hashCode * -1521134295 + idlog.GetHashCode();
            return hashCode;
        }
    }
}
