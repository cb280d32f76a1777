/*
 * Table row keyed by AuszeichnungId, holding a long name and a short name for the Auszeichnung.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Auszeichnung : EntityBase
    {
        public int AuszeichnungId { get; set; }

        public string AuszeichnungName { get; set; }

        public string AuszeichnungNameKurz { get; set; }
    }
}
