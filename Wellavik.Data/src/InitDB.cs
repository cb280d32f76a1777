/*
 * Creates the schema of a new database and seeds its fixed lookup rows, passing one SQL statement
 * at a time to DB.ExecuteNonQuery. Each table is created before the INSERTs that fill it, and no
 * statement uses IF NOT EXISTS. Run against a database that already has these tables, the first
 * CREATE fails and the exception reaches the caller. Link tables tie events, stages, shooters,
 * groups and weapon types together through plain integer id columns. No foreign keys are declared,
 * so keeping those ids consistent is left to the code that writes them.
 */
using Wellavik.Data.Repository;

namespace Wellavik.Data
{
    /// <summary>
    /// Static holder with no fields: every call to CreateEmptyDB works only through DB and keeps no
    /// state of its own between calls.
    /// </summary>
    public static class InitDB
    {
        /// <summary>
        /// Statements run strictly in the order written, and a throw skips every later one.
        /// AnlassStich links an event to a stage. GruppeSchütze places a shooter in a group for one
        /// event and stage. Resultat is keyed by shooter, event, stage and weapon type. Serie
        /// belongs to a stage. StichWaffenTyp links a stage to a weapon type. Auszeichnunglimite
        /// stores an integer Resultat for each weapon type, stage, category and award combination.
        /// </summary>
        internal static void CreateEmptyDB()
        {
            // The try only rethrows whatever a statement raised, so callers see the original
            // exception unchanged.
            try
            {
                // Ids are always written explicitly in the seed INSERTs that follow, so the fixed
                // rows get known numbers that other tables can store.
                DB.ExecuteNonQuery("CREATE TABLE `WaffenTyp` (" +
                                   "WaffenTypId INTEGER NOT NULL, " +
                                   "WaffenTypName TEXT NOT NULL, " +
                                   "WaffenTypNameKurz TEXT NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                   "PRIMARY KEY(WaffenTypId))");

                // The three weapon type rows get ids 1, 2 and 3. Resultat, StichWaffenTyp and
                // Auszeichnunglimite store these numbers in their WaffenTypId columns.
                DB.ExecuteNonQuery("INSERT INTO WaffenTyp (WaffenTypId,WaffenTypName,WaffenTypNameKurz,Mutation) VALUES (1,'Randfeuerpistole','RF','2017-10-07 10:54:51.387')");
                // Second seeded weapon type, id 2; the short name in the third column is the
                // abbreviated form of the full name.
                DB.ExecuteNonQuery("INSERT INTO WaffenTyp (WaffenTypId,WaffenTypName,WaffenTypNameKurz,Mutation) VALUES (2,'Ordonnanzpistole','OP','2017-10-07 10:54:51.387')");
                // Third and last seeded weapon type, id 3; no further weapon type rows are created
                // here.
                DB.ExecuteNonQuery("INSERT INTO WaffenTyp (WaffenTypId,WaffenTypName,WaffenTypNameKurz,Mutation) VALUES (3,'Zentralfeuerpistole','CF','2017-10-07 10:54:51.387')");


                // Verein
                DB.ExecuteNonQuery("CREATE TABLE `Verein` (" +
                    "VereinId INTEGER NOT NULL, " +
                    "VereinName TEXT NOT NULL, " +
                    "Ort TEXT, " +
                    "PLZ INTEGER, " +
                    "Komentar TEXT NULL, " +
                    "Mutation DATETIME NOT NULL, " +
                    "PRIMARY KEY(VereinId))");

                // Seeds a club row with id 0. VereinId is NOT NULL in Schütze and Gruppe, so those
                // rows always need some club id, and 0 is one that exists. PLZ is left out of the
                // column list, and the column is nullable, so it stays NULL for this row.
                DB.ExecuteNonQuery("INSERT INTO Verein (VereinId,VereinName,Ort,Komentar,Mutation) VALUES (0,'0 Kein','0 Kein',null,'2017-10-08 11:26:48.783')");


                // Stich
                DB.ExecuteNonQuery("CREATE TABLE Stich (" +
                                 "StichId INTEGER NOT NULL, " +
                                 "StichName TEXT NOT NULL, " +
                                 "StichNameKurz TEXT NOT NULL, " +
                                 "StichBezeichnung Text NULL, " +
                                 "GruppenGrösse INT NOT NULL, " +
                                 "AnzahlSerien INT NOT NULL, " +
                                 "SortierArtEinzel INT NOT NULL, " +
                                 "SortierArtGruppe INT NOT NULL, " +
                                 "Mutation DATETIME NOT NULL, " +
                                 "PRIMARY KEY(StichId))");

                // Schuetze
                DB.ExecuteNonQuery("CREATE TABLE `Schütze` (" +
                                   "SchützeId INTEGER NOT NULL, " +
                                   "VereinId INTEGER NOT NULL, " +
                                   "Lizenz TEXT NULL, " +
                                   "Anrede TEXT NOT NULL, " +
                                   "Vorname TEXT NOT NULL, " +
                                   "Name TEXT NOT NULL, " +
                                   "Jahrgang INTEGER NOT NULL, " +
                                   "Strasse TEXT, " +
                                   "StrassenNr TEXT, " +
                                   "PLZ INTEGER, " +
                                   "Ort TEXT, " +
                                   "Telefon TEXT, " +
                                   "EMail TEXT, " +
                                   "Bankdaten TEXT, " +
                                   "Komentar TEXT, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(SchützeId))");

                // Gruppe
                DB.ExecuteNonQuery("CREATE TABLE `Gruppe` (" +
                                   "GruppeId INTEGER NOT NULL, " +
                                   "GruppeName TEXT NOT NULL, " +
                                   "VereinId INTEGER NOT NULL, " +
                                   "OhneRanglistenWertung INTEGER NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(GruppeId))");

                // Seeds group 0, whose VereinId of 0 points at the club row seeded above.
                // OhneRanglistenWertung is stored as the integer 0 rather than a boolean, and the
                // Anlass table created next uses the same integer style for IsAktiv, defaulting to
                // 0. GruppeSchütze.GruppeId can then hold 0 for a shooter without a real group.
                DB.ExecuteNonQuery("INSERT INTO Gruppe (GruppeId, GruppeName, VereinId, OhneRanglistenWertung, Mutation) VALUES (0, 'Keine', 0, 0, '2017-10-08 11:26:48.783')");

                // Anlass
                DB.ExecuteNonQuery("CREATE TABLE `Anlass` (" +
                                   "AnlassId INTEGER NOT NULL, " +
                                   "AnlassJahr INTEGER NOT NULL, " +
                                   "AnlassBezeichnung TEXT, " +
                                   "IsAktiv INTEGER NOT NULL DEFAULT 0 , " +
                                    "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(AnlassId))");

                // Anlass zu Stich 
                DB.ExecuteNonQuery("CREATE TABLE `AnlassStich` (" +
                                   "AnlassStichId INTEGER NOT NULL, " +
                                   "AnlassId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                    "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(AnlassStichId))");

                // Schütze zu Stich/Gruppe    Gruppenbildung pro Stich
                DB.ExecuteNonQuery("CREATE TABLE `GruppeSchütze` (" +
                                   "GruppeSchützeId INTEGER NOT NULL, " +
                                   "GruppeId INTEGER NOT NULL, " +
                                   "SchützeId INTEGER NOT NULL, " +
                                   "AnlassId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                   "IstGruppenChef INTEGER NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(GruppeSchützeId))");

                // Resultate
                DB.ExecuteNonQuery("CREATE TABLE `Resultat` (" +
                                   "ResultatId INTEGER NOT NULL, " +
                                   "SchützeId INTEGER NOT NULL, " +
                                   "AnlassId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                   "WaffenTypId INTEGER NOT NULL, " +
                                   "ResultatText TEXT NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(ResultatId))");

                // Serien
                DB.ExecuteNonQuery("CREATE TABLE `Serie` (" +
                                   "SerieId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                   "IstProbe INTEGER NOT NULL DEFAULT 0 , " +
                                   "AnzahlSchuss INTEGER NOT NULL, " +
                                   "MaxSchussPunkt INTEGER NOT NULL, " +
                                   "SerieBezeichnung Text NULL, " +
                                   "SortNr INTEGER NOT NULL, " +
                                    "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(SerieId))");

                // Stich zu WaffenTyp
                DB.ExecuteNonQuery("CREATE TABLE `StichWaffenTyp` (" +
                                   "StichWaffenTypId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                   "WaffenTypId INTEGER NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(StichWaffenTypId))");

                // Kategorie
                DB.ExecuteNonQuery("CREATE TABLE `Kategorie` (" +
                                   "KategorieId INTEGER NOT NULL, " +
                                   "KategorieName TEXT NOT NULL, " +
                                   "KategorieNameKurz TEXT NOT NULL, " +
                                   "MinAlter INTEGER NOT NULL, " +
                                   "MaxAlter INTEGER NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(KategorieId))");

                // The six age bands are contiguous: 0–16, 17–20, 21–45, 46–59, 60–69 and 70–200.
                // Reading MinAlter and MaxAlter as inclusive, any whole age from 0 to 200 falls in
                // exactly one band. For example, age 45 gives category 3, and age 46 gives
                // category 4.
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (1, 'Jugendlich', 'JJ', 0, 16, '2017-10-08 11:26:48.783')");
                // Starts at 17, one past the previous MaxAlter of 16, so no age is skipped or
                // counted twice.
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (2, 'Junior', 'J', 17, 20, '2017-10-08 11:26:48.783')");
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (3, 'Elite', 'E', 21, 45, '2017-10-08 11:26:48.783')");
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (4, 'Senior', 'S', 46, 59, '2017-10-08 11:26:48.783')");
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (5, 'Veteran', 'V', 60, 69, '2017-10-08 11:26:48.783')");
                // MaxAlter 200 closes the last band, so any age above 69 up to 200 lands in
                // category 6.
                DB.ExecuteNonQuery("INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (6, 'Seniorveteran', 'SV', 70, 200, '2017-10-08 11:26:48.783')");

                // Auszeichnung
                DB.ExecuteNonQuery("CREATE TABLE `Auszeichnung` (" +
                                   "AuszeichnungId INTEGER NOT NULL, " +
                                   "AuszeichnungName TEXT NOT NULL, " +
                                   "AuszeichnungNameKurz TEXT NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(AuszeichnungId))");

                // Two award rows with ids 1 and 2. Auszeichnunglimite.AuszeichnungId refers to
                // these numbers.
                DB.ExecuteNonQuery("INSERT INTO Auszeichnung (AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz, Mutation) VALUES (1, 'Anerkennung', 'A', '2017-10-08 11:26:48.783')");
                // Last seed insert. The Auszeichnunglimite table created after it starts empty,
                // like Stich, Schütze and the link tables.
                DB.ExecuteNonQuery("INSERT INTO Auszeichnung (AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz, Mutation) VALUES (2, 'Kranz', 'K', '2017-10-08 11:26:48.783')");


                // Auszeichnungslimite
                DB.ExecuteNonQuery("CREATE TABLE `Auszeichnunglimite` (" +
                                   "AuszeichnunglimiteId INTEGER NOT NULL, " +
                                   "WaffenTypId INTEGER NOT NULL, " +
                                   "StichId INTEGER NOT NULL, " +
                                   "KategorieId INTEGER NOT NULL, " +
                                   "AuszeichnungId INTEGER NOT NULL, " +
                                   "Resultat INTEGER NOT NULL, " +
                                   "Mutation DATETIME NOT NULL, " +
                                    "PRIMARY KEY(AuszeichnunglimiteId))");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace. The
                // catch adds no handling, and the repositories below follow the same pattern.
                throw;
            }
        }
    }
}
