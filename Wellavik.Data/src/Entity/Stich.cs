/*
 * Table row keyed by StichId with names, a GruppenGrösse and an AnzahlSerien count.
 * SortierArtEinzel and SortierArtGruppe are plain ints.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Stich : EntityBase
    {
        public int StichId { get; set; }

        public string StichName { get; set; }

        public string StichNameKurz { get; set; }

        public string StichBezeichnung { get; set; }

        public int GruppenGrösse { get; set; }

        public int AnzahlSerien { get; set; }

        public int SortierArtEinzel { get; set; }

        public int SortierArtGruppe { get; set; }
    }
}
