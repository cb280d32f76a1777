/*
 * Table row keyed by KategorieId with a long name, a short name, and the int bounds MinAlter and
 * MaxAlter.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Kategorie : EntityBase
    {
        public int KategorieId { get; set; }

        public string KategorieName { get; set; }

        public string KategorieNameKurz { get; set; }

        public int MinAlter { get; set; }

        public int MaxAlter { get; set; }
    }
}
