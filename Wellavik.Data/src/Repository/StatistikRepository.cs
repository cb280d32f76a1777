/*
 * Computes counts for reports on an Anlass: participants, complete groups, shots per Stich and
 * awards. Some counts come straight from SQL as a single IntKey value read through BaseIntKey;
 * others load whole rows and count them in memory. The Kategorie and award counts parse
 * Resultat.ResultatText: its first '|'-separated segment is split on ':' and read by position.
 * Every method only reads data.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// StatistikRepository
    /// </summary>
    public static class StatistikRepository
    {
        /// <summary>
        /// AnzahlAnlassTeilnehmer
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassTeilnehmer(int anlassId)
        {
            try
            {
                // DISTINCT over the Schütze columns turns several results of one shooter into one
                // row, so the count is of people, not of results. The rows are loaded and then
                // counted in memory.
                string strSQL = $"SELECT DISTINCT Schütze.* FROM Resultat INNER JOIN Schütze ON Schütze.SchützeId = Resultat.SchützeId WHERE AnlassId = {anlassId} ";
                IEnumerable<Schütze> row = DB.QueryAll<Schütze>(strSQL);
                return row.Count();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// AnzahlAnlassStichKategorie
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="kategorieId">KategorieId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassStichKategorie(int anlassId, int stichId, int kategorieId)
        {
            // The primary separator splits ResultatText into segments; the secondary one splits
            // the first segment into fields.
            char cSplitCharPrim = '|';
            char cSplitCharSek = ':';
            int tmpCount = 0;

            try
            {
                string strSQL = $"SELECT * FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId} ";
                IEnumerable<Resultat> row = DB.QueryAll<Resultat>(strSQL);
                foreach (Resultat tmpRow in row)
                {
                    // Compares the fourth field of the first segment with the Kategorie id as
                    // text. For a ResultatText of a:b:c:7|..., that field is 7, and the row counts
                    // when kategorieId is 7. A text with fewer than four fields there throws
                    // IndexOutOfRangeException. Each result row counts, so one shooter with two
                    // results in the Kategorie adds 2.
                    if (tmpRow.ResultatText.Split(cSplitCharPrim)[0].Split(cSplitCharSek)[3] == kategorieId.ToString())
                    {
                        tmpCount += 1;
                    }
                }
                return tmpCount;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlAnlassStichTeilnehmer
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassStichTeilnehmer(int anlassId, int stichId)
        {
            try
            {
                // Gives the same distinct-shooter count as AnzahlAnlassTeilnehmer, limited to one
                // Stich.
                string strSQL = $"SELECT DISTINCT Schütze.* FROM Resultat INNER JOIN Schütze ON Schütze.SchützeId = Resultat.SchützeId WHERE AnlassId = {anlassId} AND StichId = {stichId} ";
                IEnumerable<Schütze> row = DB.QueryAll<Schütze>(strSQL);
                return row.Count();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlAnlassStichTeilnehmerNurDieserStich
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassStichTeilnehmerNurDieserStich(int anlassId, int stichId)
        {
            try
            {
                // Keeps the shooters with a result in this Stich and none in any other Stich of
                // the Anlass. A shooter with results in Stich 2 and 3 counts for neither, while
                // one with results only in Stich 2 counts for Stich 2. Only SchützeId is selected
                // and mapped onto Schütze objects, which is enough for counting.
                string strSQL = $"SELECT DISTINCT SchützeId FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId} AND NOT SchützeId IN (SELECT SchützeId FROM Resultat WHERE AnlassId = {anlassId} AND NOT StichId = {stichId}) ";
                IEnumerable<Schütze> row = DB.QueryAll<Schütze>(strSQL);
                return row.Count();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlAnlassGruppen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassGruppen(int anlassId)
        {
            try
            {
                // The inner query counts members per group and Stich and keeps only groups whose
                // member count equals the Stich's GruppenGrösse, so a group of 3 in a Stich with
                // GruppenGrösse 4 is left out. DISTINCT runs after StichId is dropped from the
                // columns. A group complete in two Stiche therefore counts once when both have the
                // same GruppenGrösse, but twice when the two sizes differ.
                string strSQL = $"SELECT COUNT(*) AS IntKey FROM (SELECT DISTINCT GruppeSchütze.AnlassId,GruppeSchütze.GruppeId, COUNT(GruppeSchütze.SchützeId) AS CalcGruppenGrösse, Stich.GruppenGrösse FROM GruppeSchütze INNER JOIN Stich ON Stich.StichId = GruppeSchütze.StichId GROUP BY GruppeSchütze.AnlassId,GruppeSchütze.GruppeId, GruppeSchütze.StichId, Stich.GruppenGrösse HAVING GruppeSchütze.AnlassId = {anlassId} AND COUNT(GruppeSchütze.SchützeId) = Stich.GruppenGrösse) AS tmpTab ";
                IEnumerable<BaseIntKey> row = DB.QueryAll<BaseIntKey>(strSQL);
                // The COUNT comes back as one row, and the loop returns its IntKey. The result is
                // 0 only when no row comes back at all.
                foreach (BaseIntKey tmpRow in row)
                {
                    return tmpRow.IntKey;
                }
                return 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlAnlassStichGruppen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassStichGruppen(int anlassId, int stichId)
        {
            try
            {
                // This counts complete groups in the given Stich of the Anlass.
                string strSQL = $"SELECT COUNT(*) AS IntKey FROM (SELECT GruppeSchütze.AnlassId,GruppeSchütze.GruppeId, GruppeSchütze.StichId, COUNT(GruppeSchütze.SchützeId) AS CalcGruppenGrösse, Stich.GruppenGrösse FROM GruppeSchütze INNER JOIN Stich ON Stich.StichId = GruppeSchütze.StichId GROUP BY GruppeSchütze.AnlassId,GruppeSchütze.GruppeId, GruppeSchütze.StichId, Stich.GruppenGrösse HAVING GruppeSchütze.AnlassId = {anlassId} AND GruppeSchütze.StichId = {stichId} AND COUNT(GruppeSchütze.SchützeId) = Stich.GruppenGrösse) AS tmpTab1 ";
                // Reads the single COUNT row the same way as AnzahlAnlassGruppen. Because HAVING
                // fixes both Anlass and Stich, each complete group yields exactly one inner row.
                IEnumerable<BaseIntKey> row = DB.QueryAll<BaseIntKey>(strSQL);
                foreach (BaseIntKey tmpRow in row)
                {
                    return tmpRow.IntKey;
                }
                return 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlGruppenNurInDemStich
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlGruppenNurInDemStich(int anlassId, int stichId)
        {
            try
            {
                // This counts complete, ranked groups (OhneRanglistenWertung = 0) in this Stich
                // whose GruppeName has no complete group in other Stiche. The groups are compared by
                // name, not by GruppeId.
                string strSQL = $"SELECT CAST(COUNT(*) AS INT) AS IntKey FROM (SELECT GruppeSchütze.AnlassId,GruppeSchütze.GruppeId, GruppeSchütze.StichId, COUNT(GruppeSchütze.SchützeId) AS CalcGruppenGrösse, Stich.GruppenGrösse, Gruppe.GruppeName FROM GruppeSchütze INNER JOIN Stich ON Stich.StichId = GruppeSchütze.StichId INNER JOIN Gruppe ON Gruppe.GruppeId = GruppeSchütze.GruppeId AND Gruppe.OhneRanglistenWertung = 0 GROUP BY GruppeSchütze.AnlassId, GruppeSchütze.GruppeId, GruppeSchütze.StichId, Stich.GruppenGrösse, Gruppe.GruppeName HAVING GruppeSchütze.AnlassId = {anlassId} AND GruppeSchütze.StichId = {stichId} AND COUNT(GruppeSchütze.SchützeId) = Stich.GruppenGrösse) AS tmpTab1 WHERE NOT tmpTab1.GruppeName IN (SELECT tmpTab.GruppeName FROM (SELECT GruppeSchütze.AnlassId, GruppeSchütze.GruppeId, GruppeSchütze.StichId, COUNT(GruppeSchütze.SchützeId) AS CalcGruppenGrösse, Stich.GruppenGrösse,Gruppe.GruppeName FROM GruppeSchütze INNER JOIN Stich ON Stich.StichId = GruppeSchütze.StichId INNER JOIN Gruppe ON Gruppe.GruppeId = GruppeSchütze.GruppeId AND Gruppe.OhneRanglistenWertung = 0 GROUP BY GruppeSchütze.AnlassId, GruppeSchütze.GruppeId, GruppeSchütze.StichId, Stich.GruppenGrösse, Gruppe.GruppeName HAVING GruppeSchütze.AnlassId = {anlassId} AND NOT GruppeSchütze.StichId = {stichId} AND COUNT(GruppeSchütze.SchützeId) = Stich.GruppenGrösse) AS tmpTab) ";
                // For example, a ranked group named A that is complete in Stich 1 and Stich 2
                // counts for neither Stich, while a group B complete only in Stich 1 counts 1 for
                // Stich 1. Groups with an OhneRanglistenWertung other than 0 are left out on both
                // sides of the comparison.
                IEnumerable<BaseIntKey> row = DB.QueryAll<BaseIntKey>(strSQL);
                foreach (BaseIntKey tmpRow in row)
                {
                    return tmpRow.IntKey;
                }
                return 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AnzahlAnlassStichWaffenTypTeilnehmer
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <param name="waffenTypId">WaffenTypId</param>
        /// <returns>int</returns>
        public static int AnzahlAnlassStichWaffenTypTeilnehmer(int anlassId, int stichId, int waffenTypId)
        {
            try
            {
                // Counts the distinct shooters whose results in this Anlass and Stich were shot
                // with the given WaffenTyp. A shooter with results under two WaffenTypen counts
                // under each.
                string strSQL = $"SELECT DISTINCT Schütze.* FROM Resultat INNER JOIN Schütze ON Schütze.SchützeId = Resultat.SchützeId WHERE  AnlassId = {anlassId} AND StichId = {stichId} AND WaffenTypId = {waffenTypId} ";
                IEnumerable<Schütze> row = DB.QueryAll<Schütze>(strSQL);
                return row.Count();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// AnzahlStichSchuss
        /// </summary>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlStichSchuss(int stichId)
        {
            try
            {
                // Adds up the shots of the Stich's series, leaving out probe series: two series of
                // 10 shots plus a probe series of 5 give 20.
                string strSQL = $"SELECT SUM(AnzahlSchuss) AS IntKey FROM Serie WHERE StichId = {stichId} AND IstProbe = 0 ";
                IEnumerable<BaseIntKey> data = DB.QueryAll<BaseIntKey>(strSQL);
                return data.ElementAtOrDefault(0).IntKey;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// AnzahlAuszeichnungen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>int</returns>
        public static int AnzahlAuszeichnungen(int anlassId, int stichId)
        {
            char cSplitCharPrim = '|';
            char cSplitCharSek = ':';
            int tmpCount = 0;
            try
            {
                string strSQL = $"SELECT * FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId}";
                IEnumerable<Resultat> row = DB.QueryAll<Resultat>(strSQL);

                foreach (Resultat tmpRow in row)
                {
                    // Counts the result rows whose third field in the first segment is not 0: for
                    // a:b:5:c the field is 5 and the row counts, for a:b:0:c it does not. A text
                    // with fewer than three fields there throws IndexOutOfRangeException.
                    if (tmpRow.ResultatText.Split(cSplitCharPrim)[0].Split(cSplitCharSek)[2] != "0")
                    {
                        tmpCount++;
                    }
                }
                return tmpCount;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// AnzahlAuszeichnungen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <param name="waffenTypId">WaffenTypId</param>
        /// <param name="auszeichnungId">AuszeichnungId</param>
        /// <returns>int</returns>
        public static int AnzahlAuszeichnungen(int anlassId, int stichId, int waffenTypId, int auszeichnungId)
        {
            char cSplitCharPrim = '|';
            char cSplitCharSek = ':';
            int tmpCount = 0;
            try
            {
                string strSQL;
                // The WaffenTyp filter applies only to ids above 0; an id of 0 or below counts
                // results of every WaffenTyp.
                if (waffenTypId > 0)
                {
                    strSQL = $"SELECT * FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId} AND WaffenTypId = {waffenTypId} ";
                } else
                {
                    strSQL = $"SELECT * FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId} ";
                }

                IEnumerable<Resultat> row = DB.QueryAll<Resultat>(strSQL);

                foreach (Resultat tmpRow in row)
                {
                    var tmpAuszeichnung = tmpRow.ResultatText.Split(cSplitCharPrim)[0].Split(cSplitCharSek)[2];
                    // Only awards matching auszeichnungId count, compared as text: with
                    // auszeichnungId 5, a field of 5 counts and a field of 50 does not. Because of
                    // the not-0 check, an auszeichnungId of 0 always yields 0.
                    if (tmpAuszeichnung != "0")
                    {
                        if (tmpAuszeichnung == $"{auszeichnungId}")
                        {
                            tmpCount++;
                        }
                    }
                }
                return tmpCount;
            }
            catch
            {
                throw;
            }
        }
    }
}
