using System;

namespace Wellavik.Data.Entity.GridView
{
    /// <summary>
    /// A read-only row of VereinGruppeRepository: a group with its club.
    /// </summary>
    public class VereinGruppe
    {
        public int GruppeId { get; set; }

        public string GruppeName { get; set; }

        public int VereinId { get; set; }

        public int OhneRanglistenWertung { get; set; }

        public DateTime Mutation { get; set; }

        public string VereinName { get; set; }

        public string Ort { get; set; }

        public int PLZ { get; set; }

        public string Komentar { get; set; }
    }
}
