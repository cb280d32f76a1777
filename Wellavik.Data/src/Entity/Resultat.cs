/*
 * Table row keyed by ResultatId that stores ResultatText as a string for one SchützeId, AnlassId,
 * StichId and WaffenTypId.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Resultat : EntityBase
    {
        public int ResultatId { get; set; }

        public int SchützeId { get; set; }

        public int AnlassId { get; set; }

        public int StichId { get; set; }

        public int WaffenTypId { get; set; }

        public string ResultatText { get; set; }
    }
}
