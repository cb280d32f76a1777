/*
 * Flattens one Auszeichnunglimite together with the name columns of its WaffenTyp, Stich,
 * Kategorie and Auszeichnung into a single grid row. The class does not derive from EntityBase, so
 * it has no State and cannot go through a repository Save. Mutation here is only a field of the
 * row.
 */
using System;

namespace Wellavik.Data.Entity.GridView
{
    /// <summary>
    /// A read-only row of AuszeichnunglimiteViewRepository: a limit with its names.
    /// </summary>
    public class AuszeichnunglimiteView
    {
        public int AuszeichnunglimiteId { get; set; }

        public int Resultat { get; set; }

        public DateTime Mutation { get; set; }

        public int WaffenTypId { get; set; }

        public string WaffenTypName { get; set; }

        public string WaffenTypNameKurz { get; set; }

        public int StichId { get; set; }

        public string StichName { get; set; }

        public string StichBezeichnung { get; set; }

        /// <summary>
        /// GruppenGrösse, MinAlter and MaxAlter carry the same columns as on Stich and Kategorie.
        /// </summary>
        public int GruppenGrösse { get; set; }

        public int KategorieId { get; set; }

        public string KategorieName { get; set; }

        public string KategorieNameKurz { get; set; }

        public int MinAlter { get; set; }

        public int MaxAlter { get; set; }

        public int AuszeichnungId { get; set; }

        public string AuszeichnungName { get; set; }

        public string AuszeichnungNameKurz { get; set; }
    }
}
