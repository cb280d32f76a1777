/*
 * Table row keyed by WaffenTypId with a long name and a short name.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class WaffenTyp : EntityBase
    {
        public int WaffenTypId { get; set; }

        public string WaffenTypName { get; set; }

        public string WaffenTypNameKurz { get; set; }
    }
}
