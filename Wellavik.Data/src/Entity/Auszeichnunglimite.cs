/*
 * Table row keyed by AuszeichnunglimiteId that sets a Resultat value for one combination of
 * WaffenTypId, StichId, KategorieId and AuszeichnungId.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Auszeichnunglimite : EntityBase
    {
        public int AuszeichnunglimiteId { get; set; }

        public int WaffenTypId { get; set; }

        public int StichId { get; set; }

        public int KategorieId { get; set; }

        public int AuszeichnungId { get; set; }

        public int Resultat { get; set; }
    }
}
