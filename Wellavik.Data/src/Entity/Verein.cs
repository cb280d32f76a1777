/*
 * Table row keyed by VereinId with name, Ort, an int PLZ and a Komentar.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Verein : EntityBase
    {
        public int VereinId { get; set; }

        public string VereinName { get; set; }

        public string Ort { get; set; }

        public int PLZ { get; set; }

        public string Komentar { get; set; }
    }
}
