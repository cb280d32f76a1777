/*
 * Table row for Anlass, keyed by AnlassId, with AnlassJahr and AnlassBezeichnung beside the
 * inherited State and Mutation.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Anlass : EntityBase
    {
        public int AnlassId { get; set; }

        public int AnlassJahr { get; set; }

        public string AnlassBezeichnung { get; set; }
    }
}
