/*
 * Table row keyed by GruppeId that belongs to one VereinId. OhneRanglistenWertung is stored as an
 * int.
 */
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Entity
{
    public class Gruppe : EntityBase
    {
        public int GruppeId { get; set; }

        public string GruppeName { get; set; }

        public int VereinId { get; set; }

        public int OhneRanglistenWertung { get; set; }
    }
}
