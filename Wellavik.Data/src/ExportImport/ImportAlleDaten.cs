/*
 * Reads workbooks such as those written by ExportAlleDaten and adds rows that are not yet in the
 * database, one method per entity. Each method returns at once if the file is missing, loads the
 * sheet into a DataTable and checks every row for an existing record: Gruppe by GruppeName, Verein
 * by VereinName, Schütze by Lizenz or by first name, name and year of birth. Existing records are
 * left untouched. New ones get a key from DBGeneralRepository.GetNewKey and state Added, and are
 * stored through their repository's Save. Club names in a VereinName column are turned back into a
 * VereinId, with 0 when the name is blank or unknown.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using System;
using System.Data;
using System.IO;

namespace Wellavik.Data.ExportImport
{
    public class ImportAlleDaten
    {
        public static void AlleGruppen(FileInfo loadName)
        {
            if (!loadName.Exists) return;

            DataTable tblADO = XlsxBearbeitenLesen.GetDataTableFromXlsxFile(loadName.FullName,true);

            foreach (DataRow t in tblADO.Rows)
            {
                // Rows are matched by name only, so a group already stored keeps its values even
                // when the row differs.
                Gruppe gruppe = GruppeRepository.GetByGruppeName(t["GruppeName"].ToString());
                if (gruppe == null)
                {
                    Gruppe newGruppe = new Gruppe();
                    // A blank or unknown club name stores VereinId 0, the same value that deleting
                    // a Verein gives to its groups.
                    if (t["VereinName"] != null && !String.IsNullOrWhiteSpace(t["VereinName"].ToString()))
                    {
                        Verein verein = VereinRepository.GetByVereinName(t["VereinName"].ToString());
                        if (verein != null)
                        {
                            newGruppe.VereinId= verein.VereinId;
                        }
                        else
                        {
                            newGruppe.VereinId = 0;
                        }
                    }
                    else
                    {
                        newGruppe.VereinId = 0;
                    }
                    newGruppe.GruppeId = DBGeneralRepository.GetNewKey("GruppeId", "Gruppe");
                    newGruppe.GruppeName = t["GruppeName"].ToString();
                    // Int32.Parse throws on an empty or non-numeric cell; the exception leaves the
                    // method, so earlier rows stay saved and later rows are not read.
                    newGruppe.OhneRanglistenWertung = Int32.Parse(t["OhneRanglistenWertung"].ToString());
                    newGruppe.State = DataActions.Added;
                    GruppeRepository.Save(newGruppe);
                }
            }
        }
        public static void AlleVereine(FileInfo loadName)
        {
            if (!loadName.Exists) return;

            DataTable tblADO = XlsxBearbeitenLesen.GetDataTableFromXlsxFile(loadName.FullName, true);

            foreach (DataRow t in tblADO.Rows)
            {
                Verein verein = VereinRepository.GetByVereinName(t["VereinName"].ToString());
                if (verein == null)
                {
                    Verein newVerein = new Verein();
                    newVerein.VereinId = DBGeneralRepository.GetNewKey("VereinId","Verein");
                    newVerein.VereinName = t["VereinName"].ToString();
                    // An empty PLZ cell leaves PLZ at 0.
                    if (t["PLZ"] != null && !String.IsNullOrWhiteSpace(t["PLZ"].ToString())) { newVerein.PLZ = Int32.Parse(t["PLZ"].ToString()); }
                    // A DBNull cell becomes an empty string through ToString.
                    if (t["Ort"] != null) { newVerein.Ort = t["Ort"].ToString(); }
                    if (t["Komentar"] != null) { newVerein.Komentar = t["Komentar"].ToString(); }
                    newVerein.State = DataActions.Added;
                    VereinRepository.Save(newVerein);
                }
            }
        }
        public static void AlleSchützen(FileInfo loadName)
        {
            if (!loadName.Exists) return;

            DataTable tblADO = XlsxBearbeitenLesen.GetDataTableFromXlsxFile(loadName.FullName, true);

            foreach (DataRow t in tblADO.Rows)
            {
                Schütze schütze = null;
                // A non-blank Lizenz is the first match key; without one, or when no Schütze has
                // it, the lookup falls back to name and year of birth.
                if (t["Lizenz"] != null && !String.IsNullOrWhiteSpace(t["Lizenz"].ToString()))
                {
                    schütze = SchützeRepository.GetByLizenz(t["Lizenz"].ToString());
                }
                if (schütze == null)
                {
                    try
                    {
                        // If this throws, for example because Jahrgang is not a number, schütze
                        // becomes an empty non-null instance, so the check below skips the row and
                        // nothing is saved.
                        schütze = SchützeRepository.GetByName(t["Vorname"].ToString(), t["Name"].ToString(), Int32.Parse(t["Jahrgang"].ToString()));
                    }
                    catch 
                    {
                        schütze = new Schütze();
                    }

                }
                if (schütze == null)
                {
                    // So ein Schütze gibt es noch nicht. Neuen Schützen erstellen!
                    Schütze newSchützeRow = new Schütze();
                    if (t["VereinName"] != null && !String.IsNullOrWhiteSpace(t["VereinName"].ToString()))
                    {
                        Verein verein = VereinRepository.GetByVereinName(t["VereinName"].ToString());
                        if (verein != null)
                        {
                            newSchützeRow.VereinId = verein.VereinId;
                        }
                        else
                        {
                            newSchützeRow.VereinId = 0;
                        }
                    }
                    else
                    {
                        newSchützeRow.VereinId = 0;
                    }
                    newSchützeRow.SchützeId = DBGeneralRepository.GetNewKey("SchützeId","Schütze");
                    // Anrede keeps only the exact texts Herr or Frau; any other value, including
                    // an empty cell, becomes Herr.
                    if (t["Anrede"] != null && (t["Anrede"].ToString() == "Herr" || t["Anrede"].ToString() == "Frau"))
                    { newSchützeRow.Anrede = t["Anrede"].ToString(); }
                    else
                    {
                        newSchützeRow.Anrede = "Herr";
                    }
                    newSchützeRow.Vorname = t["Vorname"].ToString();
                    newSchützeRow.Name = t["Name"].ToString();
                    try
                    {
                        newSchützeRow.Jahrgang = Int32.Parse(t["Jahrgang"].ToString());
                    }
                    catch { }
                    newSchützeRow.Lizenz = t["Lizenz"].ToString();
                    newSchützeRow.Strasse = t["Strasse"].ToString();
                    newSchützeRow.StrassenNr = t["StrassenNr"].ToString();
                    try
                    {
                        // A PLZ that does not parse leaves the property at its default.
                        newSchützeRow.PLZ = Int32.Parse(t["PLZ"].ToString());
                    }
                    catch { }
                    newSchützeRow.Ort = t["Ort"].ToString();
                    newSchützeRow.Telefon = t["Telefon"].ToString();
                    newSchützeRow.EMail = t["EMail"].ToString();
                    newSchützeRow.Komentar = t["Komentar"].ToString();
                    newSchützeRow.State = DataActions.Added;
                    // A row is stored only if its trimmed first name and name each have at least
                    // two characters and its year is after 1912; Jahrgang 1912 drops the row, 1913
                    // keeps it.
                    if (newSchützeRow.Vorname.Trim().Length > 1 && newSchützeRow.Name.Trim().Length > 1 && newSchützeRow.Jahrgang > 1912)
                    {
                        SchützeRepository.Save(newSchützeRow);
                    }
                    newSchützeRow = null;
                }
            }
        }
    }
}
