/*
 * Table row keyed by SerieId that belongs to one StichId. FormStichSerie writes IstProbe as 1 or 0
 * and treats any nonzero value as set.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Serie : EntityBase
    {
        public int SerieId { get; set; }

        public int StichId { get; set; }

        public int IstProbe { get; set; }

        public int AnzahlSchuss { get; set; }

        public int MaxSchussPunkt { get; set; }

        public string SerieBezeichnung { get; set; }

        public int SortNr { get; set; }
    }
}
