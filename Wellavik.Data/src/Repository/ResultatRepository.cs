/*
 * Stores one result text per shooter, Anlass and Stich, and decodes it into a SchützenResultat
 * with WaffenTyp, Verein, Gruppe, Kategorie and Auszeichnung loaded from other repositories. The
 * text splits on '|' into parts. Part 0 holds ':'-separated summary fields: the total at index 1,
 * the Auszeichnung key at 2 and the Kategorie key at 3. Each later part is a series of
 * ';'-separated entries, each of them split on ':'. Save replaces the stored text for the three
 * ids rather than updating it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Repository
{
    public static class ResultatRepository
    {
        private const char split1 = '|';
        private const char split2 = ';';
        private const char split3 = ':';

        /// <summary>
        /// Bundles all data for one result. When no result exists, only resultat is assigned (as
        /// null) and every other field keeps its default.
        /// </summary>
        public struct SchützenResultat
        {
            public Schütze schütze;
            public Stich stich;
            public Resultat resultat;
            public WaffenTyp waffenTyp;
            public Verein verein;
            public Gruppe gruppe;
            public string resultatText;
            public int total;
            public Kategorie kategorie;
            public int maxSchussPunkt;
            public Auszeichnung hatAuszeichnung;
            /// <summary>
            /// Keyed by point value as text, "1" up to maxSchussPunkt, each mapped to its count
            /// from CountTiefschüsse.
            /// </summary>
            public Dictionary<string, int> tiefschuss;
        }

        public static SchützenResultat GetTotalInfoResultat(int anlassId, Stich stich, Schütze schütze )
        {
            try
            {

                // stich and schütze are dereferenced here and below, so both must be non-null.
                var schützenResultat = new SchützenResultat()
                {
                    resultat = ResultatRepository.GetResultat(anlassId, stich.StichId, schütze.SchützeId),
                };

                // Callers test resultat for null to tell a missing result from a decoded one.
                if (schützenResultat.resultat != null)
                {
                    
                    schützenResultat.schütze = schütze;
                    schützenResultat.stich = stich;
                    schützenResultat.waffenTyp = WaffenTypRepository.GetByKey(schützenResultat.resultat.WaffenTypId);
                    
                    schützenResultat.resultatText = schützenResultat.resultat.ResultatText;
                    schützenResultat.total = GetTotal(schützenResultat.resultatText);
                    schützenResultat.kategorie = GetKategorie(schützenResultat.resultatText);
                    schützenResultat.hatAuszeichnung = HatAuszeichnung(schützenResultat.resultatText);
                    
                    schützenResultat.verein = VereinRepository.GetByKey(schützenResultat.schütze.VereinId);

                    // A shooter with no membership for this Anlass and Stich gets a null gruppe.
                    var gs = GruppeSchützeRepository.GetGruppeSchützeBy(anlassId, schützenResultat.stich.StichId, schütze.SchützeId);
                    if (gs != null)
                    {
                        schützenResultat.gruppe = GruppeRepository.GetByKey(gs.GruppeId);
                    }
                    else
                    {
                        schützenResultat.gruppe = null;
                    }

                    schützenResultat.maxSchussPunkt = SerieRepository.MaxSchussPunkt(schützenResultat.stich.StichId);
                    schützenResultat.tiefschuss = new Dictionary<string, int>();
                    // With maxSchussPunkt 10 the dictionary holds keys "1" to "10"; a value of 0
                    // or less leaves it empty. Each key rescans the whole text.
                    for (int punkt = 1; punkt <= schützenResultat.maxSchussPunkt; punkt++)
                    {
                        schützenResultat.tiefschuss.Add(punkt.ToString(), CountTiefschüsse(schützenResultat.resultatText, punkt));
                    }
                }
                return schützenResultat;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Counts, across the series parts, entries after the first whose field 1 equals
        /// schussPunkt as text; part 0 is skipped. A series counts only when field 2 of its first
        /// entry is not "0". For the part "a:b:1;c:5:x;d:3:x;e:5:x" and schussPunkt 5 the count is
        /// 2, and with "a:b:0" as the first entry it is 0.
        /// </summary>
        private static int CountTiefschüsse (string resultatText, int schussPunkt)
        {
            int aktuell = 0;
            try
            {
                bool aktuell0;
                var sSerie = resultatText.Split(split1);
                for (int serieNr = 1; serieNr <= sSerie.Length - 1; serieNr++)
                {
                    // Durchgehen der Serien
                    // Index für Resultat (1 = 1. Serie) für die Tiefschusszählung
                    var sSchuss = sSerie[serieNr].Split(split2);
                    aktuell0 = true;
                    for (int schussNr = 0; schussNr <= sSchuss.Length - 1; schussNr++)
                    {
                        // The first entry needs three fields and later entries two, or indexing
                        // throws IndexOutOfRangeException. The match is an exact string compare,
                        // so "05" does not count as 5.
                        var s = sSchuss[schussNr].Split(split3);
                        
                        if (schussNr == 0 && s[2] != "0")
                        {
                            aktuell0 = false;
                        } 

                        if (schussNr != 0 && !aktuell0 && s[1] == schussPunkt.ToString())
                        {
                            aktuell += 1;
                        }

                    }
                }
                return aktuell;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Part 0 "x:87:0:2" gives a total of 87; a non-numeric field 1 makes int.Parse throw
        /// FormatException.
        /// </summary>
        private static int GetTotal(string resultatText)
        {
            try
            {
                var aSerie = resultatText.Split(split1);
                var aResultat = aSerie[0].Split(split3);
                // 1. Element enthält die Gesamtsumme und erst dann per Serie die einzelnen Ringe
                return int.Parse(aResultat[1]);
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Field 3 of part 0 is the Kategorie key, so "x:87:0:2" looks up key 2.
        /// </summary>
        private static Kategorie GetKategorie(string resultatText)
        {
            try
            {
                var sSerie = resultatText.Split(split1);
                var sResultat = sSerie[0].Split(split3);
                // 1. Element enthält die Gesamtsumme und erst dann per Serie die einzelnen Ringe
                return KategorieRepository.GetByKey(int.Parse(sResultat[3]));
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// A field 2 of 0 in part 0 means none and returns null without a lookup; any other value
        /// is used as the Auszeichnung key.
        /// </summary>
        private static Auszeichnung HatAuszeichnung(string resultatText)
        {
            try
            {
                var sSerie = resultatText.Split(split1);
                var sResultat = sSerie[0].Split(split3);
                // 1. Element enthält die Gesamtsumme und erst dann per Serie die einzelnen Ringe
                if (int.Parse(sResultat[2]) == 0)
                {
                    return null;
                }
                else
                {
                    return AuszeichnungRepository.GetByKey(int.Parse(sResultat[2]));
                }
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Returns the first row for the three ids, or null when there is none.
        /// </summary>
        public static Resultat GetResultat(int anlassId, int stichId, int schützeId)
        {
            try
            {
                var result = DB.QueryAll<Resultat>(string.Format("SELECT * FROM Resultat WHERE AnlassId = {0} AND StichId = {1} AND SchützeId = {2} ", anlassId, stichId, schützeId));
                return result.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        public static void Delete(int anlassId, int stichId, int schützeId)
        {
            try
            {
                // The Resultat only carries the three ids as parameters; the statement does not
                // read State.
                var resultat = new Resultat()
                {
                    AnlassId = anlassId,
                    StichId = stichId,
                    SchützeId = schützeId,
                    State = DataActions.Deleted
                };
                DB.ExecuteNonQuery("DELETE FROM Resultat WHERE AnlassId = @AnlassId AND StichId = @StichId AND SchützeId = @SchützeId ", resultat);
            }
            catch
            {
                throw;
            }
        }

        public static void Save(int anlassId, int stichId, int schützeId, int waffenTypId, string resultatText)
        {
            try
            {
                var resultat = new Resultat()
                {
                    AnlassId = anlassId,
                    StichId = stichId,
                    SchützeId = schützeId,
                    State = DataActions.Added,
                    WaffenTypId = waffenTypId,
                    ResultatText = resultatText
                };

                // The key is chosen while the old row still exists, so the new row does not reuse
                // it. With keys 1, 2, 3 and row 2 being replaced, GetNewKey returns 4, row 2 is
                // deleted and row 4 is inserted.
                resultat.ResultatId = DBGeneralRepository.GetNewKey("ResultatId", "Resultat");
                resultat.Mutation = System.DateTime.Now;

                // Deleting the three ids first turns Save into a replacement of any earlier
                // result.
                DB.ExecuteNonQuery("DELETE FROM Resultat WHERE AnlassId = @AnlassId AND StichId = @StichId AND SchützeId = @SchützeId ", resultat);
                DB.ExecuteNonQuery("INSERT INTO Resultat (ResultatId,SchützeId,AnlassId,StichId,WaffenTypId,ResultatText,Mutation) VALUES (@ResultatId,@SchützeId,@AnlassId,@StichId,@WaffenTypId,@ResultatText,@Mutation)", resultat);
            }
            catch
            {
                throw;
            }
        }
    }
}
