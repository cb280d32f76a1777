/*
 * Table row keyed by AnlassStichId that pairs one AnlassId with one StichId.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class AnlassStich : EntityBase
    {
        public int AnlassStichId { get; set; }

        public int AnlassId { get; set; }

        public int StichId { get; set; }
    }
}
