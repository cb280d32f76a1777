/*
 * Table row keyed by StichWaffenTypId that pairs one StichId with one WaffenTypId.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class StichWaffenTyp : EntityBase
    {
        public int StichWaffenTypId { get; set; }

        public int StichId { get; set; }

        public int WaffenTypId { get; set; }
    }
}
