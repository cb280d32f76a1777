/*
 * Table row keyed by GruppeSchützeId that places a SchützeId in a GruppeId for one AnlassId and
 * StichId. IstGruppenChef is an int.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class GruppeSchütze : EntityBase
    {
        public int GruppeSchützeId { get; set; }

        public int GruppeId { get; set; }

        public int SchützeId { get; set; }

        public int AnlassId { get; set; }

        public int StichId { get; set; }

        public int IstGruppenChef { get; set; }
    }
}
