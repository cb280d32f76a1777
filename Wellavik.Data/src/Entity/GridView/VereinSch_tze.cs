/*
 * Holds every field of a Schütze plus VereinName, so a grid can show a shooter's club without a
 * second lookup. It does not derive from EntityBase, so it has no State for a repository Save.
 * Mutation is a plain field.
 */
using System;

namespace Wellavik.Data.Entity.GridView
{
    /// <summary>
    /// A read-only row of VereinSchützeRepository: a shooter with the name of the club.
    /// </summary>
    public class VereinSchütze
    {
        public int SchützeId { get; set; }

        public int VereinId { get; set; }

        public string Lizenz { get; set; }

        public string Anrede { get; set; }

        public string Vorname { get; set; }

        public string Name { get; set; }

        public int Jahrgang { get; set; }

        public string VereinName { get; set; }

        public string Strasse { get; set; }

        public string StrassenNr { get; set; }

        public int PLZ { get; set; }

        public string Ort { get; set; }

        public string Telefon { get; set; }

        public string EMail { get; set; }

        public string Komentar { get; set; }

        public string Bankdaten { get; set; }

        public DateTime Mutation { get; set; }
    }
}
