/*
 * For the active event, this code writes two semicolon-separated CSV files per Stich: an
 * individual ranking and a group ranking. Creating the class does all the work. The constructor
 * loads the active event, and CreateCSV loops over its Stiche and calls both exporters for each
 * one. Each exporter fills a DataTable from the repositories, sorts it through a DataView
 * according to the Stich's sort setting, and writes a header line, a line of column names and one
 * line per row. Every value is quoted by CleanValue, and CreateCSVDateiName builds a name relative
 * to the current directory.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Wellavik.Drucken
{
    /// <summary>
    /// Exporter für CSV erstellen. Resultate werden als CSV Datei im aktuellen Verzeichnis gespeichert.
    /// </summary>
    public class CreateCSVRangliste
    {
        #region "Fields"
        /// <summary>
        /// Loaded once in the constructor; every repository query in both exporters is scoped by
        /// its AnlassId.
        /// </summary>
        private readonly Anlass _anlass;
        #endregion

        #region "Enums"
        /// <summary>
        /// Gruppenranglisten können auf verschiedene Arten sortiert werden.
        /// </summary>
        public enum SortierArtGruppe
        {
            /// <summary>
            /// This is the only group sort mode, so any other stored value makes
            /// CreateCSVGruppenSchützen throw NotSupportedException.
            /// </summary>
            TotalEinzelresultatTiefschuss = 0
        }

        /// <summary>
        /// Read from Stich.SortierArtEinzel by a plain cast; a stored value outside 0 to 2 reaches
        /// the default branch and throws NotSupportedException.
        /// </summary>
        public enum SortierArtEinzel
        {
            NameVornameJahrgang = 0,
            TotalTiefSchussJahrgang = 1,
            TotalJahrgangTiefSchuss = 2
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// The whole export runs synchronously inside the constructor; without an active event only
        /// a warning is shown and no file is written.
        /// </summary>
        public CreateCSVRangliste()
        {
            _anlass = AnlassRepository.GetAktive();
            if (_anlass == null)
            {
                MessageBox.Show("Kein aktiver Anlass.", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                CreateCSV();
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Each Stich produces its individual file first and then its group file; anzahlStiche only
        /// detects an event without Stiche. The catch rethrows unchanged, so repository or file
        /// errors reach whoever constructed the class.
        /// </summary>
        private void CreateCSV()
        {
            try
            {
                var anzahlStiche = 0;

                foreach (var stich in AnlassStichRepository.GetAllSticheBy(_anlass.AnlassId))
                {
                    anzahlStiche++;
                    CreateCSVEinzelSchützen(stich);
                    CreateCSVGruppenSchützen(stich);
                }
                if (anzahlStiche == 0)
                {
                    MessageBox.Show("Der Anlass hat keine Stiche", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sortieren
        /// </summary>
        /// <param name="stich">Enthält die Sortierart.</param>
        private void CreateCSVEinzelSchützen(Stich stich)
        {
            // maxWert is the highest shot value of the Stich and sets how many shot-value columns
            // exist and how many tie-breakers are used; for example, maxWert 10 adds columns named
            // "10" down to "1".
            var maxWert = SerieRepository.MaxSchussPunkt(stich.StichId);

            // The column order set here is the order of the CSV header and of every data row, and
            // the header logic below expects "Rang" to be the first column.
            DataTable rangliste = new();
            rangliste.Columns.Add("Rang", Type.GetType("System.String"));
            rangliste.Columns.Add("Total", Type.GetType("System.Int16"));
            rangliste.Columns.Add("Name", Type.GetType("System.String"));
            rangliste.Columns.Add("Vorname", Type.GetType("System.String"));
            rangliste.Columns.Add("Strasse", Type.GetType("System.String"));
            rangliste.Columns.Add("StrassenNr", Type.GetType("System.String"));
            rangliste.Columns.Add("PLZ", Type.GetType("System.Int16"));
            rangliste.Columns.Add("Ort", Type.GetType("System.String"));
            rangliste.Columns.Add("Jahrgang", Type.GetType("System.Int16"));
            rangliste.Columns.Add("Verein", Type.GetType("System.String"));
            rangliste.Columns.Add("WaffenTyp", Type.GetType("System.String"));
            rangliste.Columns.Add("WaffenTypKurz", Type.GetType("System.String"));
            rangliste.Columns.Add("Auszeichnung", Type.GetType("System.String"));
            rangliste.Columns.Add("Gruppenname", Type.GetType("System.String"));
            rangliste.Columns.Add("GruppenChef", Type.GetType("System.Boolean"));
            for (var z = maxWert; z > 0; z--)
            {
                rangliste.Columns.Add(z.ToString(), Type.GetType("System.Int16"));
            }


            foreach (var schütze in SchützeRepository.GetSchützen(_anlass.AnlassId, stich.StichId))
            {
                DataRow drEinzel = rangliste.NewRow();
                // Supplies the total, the club, the weapon type, the group, the award and the
                // tiefschuss dictionary, which maps a shot value as a string to a count.
                Wellavik.Data.Repository.ResultatRepository.SchützenResultat einzel = ResultatRepository.GetTotalInfoResultat(_anlass.AnlassId, stich, schütze);

                drEinzel["Name"] = schütze.Name;
                drEinzel["Vorname"] = einzel.schütze.Vorname;
                drEinzel["Strasse"] = einzel.schütze.Strasse;
                drEinzel["StrassenNr"] = einzel.schütze.StrassenNr;
                drEinzel["PLZ"] = einzel.schütze.PLZ;
                drEinzel["Ort"] = einzel.schütze.Ort;
                drEinzel["Jahrgang"] = einzel.schütze.Jahrgang;
                // A VereinId of 0 or less means no club, so an empty cell is written.
                if (einzel.verein.VereinId > 0)
                {
                    drEinzel["Verein"] = einzel.verein.VereinName;
                }
                else
                {
                    drEinzel["Verein"] = "";
                }
                drEinzel["WaffenTyp"] = einzel.waffenTyp.WaffenTypName;
                drEinzel["WaffenTypKurz"] = einzel.waffenTyp.WaffenTypNameKurz;
                // The Rang value stored here is never read; during writing the Rang cell is
                // replaced by the row's position in the sorted table.
                drEinzel["Rang"] = 0;  //Wird danach berechnet und hier gesetzt.
                drEinzel["Total"] = einzel.total;
                drEinzel["Auszeichnung"] = einzel.hatAuszeichnung != null ? einzel.hatAuszeichnung.AuszeichnungName : "";
                drEinzel["Gruppenname"] = einzel.gruppe != null ? einzel.gruppe.GruppeName : "";
                drEinzel["GruppenChef"] = false;
                // The group-leader flag is only looked up for shooters in a group, and it stays
                // false when no GruppeSchütze record exists.
                if (einzel.gruppe != null)
                {
                    using Wellavik.Data.Entity.GruppeSchütze gs = GruppeSchützeRepository.GetGruppeSchützeBy(_anlass.AnlassId, stich.StichId, schütze.SchützeId);
                    if (gs != null)
                    { drEinzel["GruppenChef"] = gs.IstGruppenChef != 0; }
                }
                // Shot values the shooter never hit are stored as 0, so every shot column holds a
                // number for sorting.
                for (var z = maxWert; z > 0; z--)
                {
                    if (einzel.tiefschuss.ContainsKey(z.ToString()))
                    {
                        drEinzel[z.ToString()] = einzel.tiefschuss[z.ToString()];
                    }
                    else
                    {
                        drEinzel[z.ToString()] = 0;
                    }
                }

                rangliste.Rows.Add(drEinzel);
            }

            DataView dv = rangliste.DefaultView;
            //Sortiert.
            string sort;
            SortierArtEinzel sortierArt = (SortierArtEinzel)stich.SortierArtEinzel;
            switch (sortierArt)
            {
                case SortierArtEinzel.NameVornameJahrgang:
                    sort = "Name ASC, Vorname ASC, Jahrgang ASC";
                    break;
                // Total descending, then the earlier Jahrgang first, then the counts from the
                // highest shot value downward.
                case SortierArtEinzel.TotalJahrgangTiefSchuss:
                    sort = "Total DESC, Jahrgang ASC";
                    for (var z = maxWert; z > 0; z--)
                    {
                        sort += ", " + z.ToString() + " DESC";
                    }
                    break;
                // Ties are broken by the counts first and by the later Jahrgang last; with maxWert
                // 3 the sort string becomes "Total DESC, 3 DESC, 2 DESC, 1 DESC, Jahrgang DESC".
                case SortierArtEinzel.TotalTiefSchussJahrgang:
                    sort = "Total DESC";
                    for (var z = maxWert; z > 0; z--)
                    {
                        sort += ", " + z.ToString() + " DESC";
                    }
                    sort += ", Jahrgang DESC";
                    break;
                default:
                    throw new NotSupportedException();
            }
            dv.Sort = sort;

            // ToTable copies the rows in sorted order, so a row's index in sortedRangliste is its
            // rank position.
            DataTable sortedRangliste = dv.ToTable();

            // A Stich without shooters produces no individual file.
            if (sortedRangliste.Rows.Count > 0)
            {
                StringBuilder Content1 = new();
                StringBuilder Content2 = new();
                StringBuilder Content3 = new();

                var dateiAnfang = 1;
                var dateiAnfangHack = 2;

                // Aufbau 1. Zeile
                //Aktueller Stich der gespielt wird.
                Content1.Append($"{CleanValue(_anlass.AnlassBezeichnung + " " + stich.StichName)}");

                // Aufbau 2. Zeile
                foreach (DataColumn dc in sortedRangliste.Columns)
                {
                    if (Content2.Length > 0)
                    {
                        Content2.Append(";");
                    }
                    // Tiefschuss Ueberschrift kommt ganz nach vorne
                    if (dc.ColumnName == maxWert.ToString())
                    {
                        Content1.Append(";" + CleanValue("Tiefschuss"));
                    }
                    else
                    {
                        // Semikolon nur hinzufügen wenn die Dateianfang grösser oder gleich zwei ist.
                        if (dateiAnfang >= dateiAnfangHack)
                        {
                            Content1.Append(";");
                        }
                    }
                    // 2 Zeile: Alle Zielwerte und die anderen Daten.
                    Content2.Append(CleanValue(dc.ColumnName));
                    dateiAnfang += 1;
                }

                // 3 Zeile Zielringe
                var rang = 1;
                // Ranks are the running positions 1, 2, 3 and so on, with no shared ranks for
                // ties, and every shooter receives one.
                foreach (DataRow r in sortedRangliste.Rows)
                {
                    for (var z = 0; z < sortedRangliste.Columns.Count; z++)
                    {
                        if (z > 0)
                        {
                            Content3.Append(";");
                        }

                        if (sortedRangliste.Columns[z].ColumnName != "Rang")
                        {
                            Content3.Append(CleanValue(r[z].ToString()));
                        }
                        else
                        {
                            Content3.Append(CleanValue(rang.ToString()));
                        }
                    }
                    Content3.Append(Environment.NewLine);
                    rang += 1;
                }
                // The three parts are joined with line breaks and written in UTF-8; a file with
                // the same name is overwritten.
                File.WriteAllText(CreateCSVDateiName(stich.StichNameKurz, "Einzel", DateTime.Now, ".csv"),
                    Content1.ToString() + Environment.NewLine + Content2.ToString() + Environment.NewLine + Content3.ToString(), Encoding.UTF8);
            }
        }


        private void CreateCSVGruppenSchützen(Stich stich)
        {
            var maxWert = SerieRepository.MaxSchussPunkt(stich.StichId);

            // After the fixed columns come Schütze1 to SchützeN, which hold the members' totals
            // best first, and then the shot-value counts summed over all members.
            DataTable gruppen = new DataTable();
            gruppen.Columns.Add("Rang", Type.GetType("System.String"));
            gruppen.Columns.Add("Total", Type.GetType("System.Int16"));
            gruppen.Columns.Add("Gruppenname", Type.GetType("System.String"));
            gruppen.Columns.Add("Verein", Type.GetType("System.String"));
            gruppen.Columns.Add("OhneRanglistenWertung", Type.GetType("System.Boolean"));
            gruppen.Columns.Add("Gültig", Type.GetType("System.Boolean"));
            for (var z = 1; z <= stich.GruppenGrösse; z++)
            {
                gruppen.Columns.Add("Schütze" + z.ToString(), Type.GetType("System.Int16"));
            }
            for (var z = maxWert; z > 0; z--)
            {
                gruppen.Columns.Add(z.ToString(), Type.GetType("System.Int16"));
            }
            foreach (var gruppe in GruppeRepository.GetGruppen(_anlass.AnlassId, stich.StichId))
            {
                var total = 0;
                // Collects each member's total so they can be ordered descending for the Schütze
                // columns.
                var datenListe = new ArrayList();
                DataRow drRow = gruppen.NewRow();
                drRow["Gruppenname"] = gruppe.GruppeName;
                drRow["OhneRanglistenWertung"] = gruppe.OhneRanglistenWertung;
                var verein = VereinRepository.GetByKey(gruppe.VereinId);
                if (verein.VereinId > 0)
                {
                    drRow["Verein"] = verein.VereinName;
                }
                else
                {
                    drRow["Verein"] = "";
                }
                // The counters start at 0 because the summing below parses the current cell value
                // before adding to it.
                for (var z = maxWert; z > 0; z--)
                {
                    drRow[z.ToString()] = 0;
                }
                for (var z = 1; z <= stich.GruppenGrösse; z++)
                {
                    drRow["Schütze" + z.ToString()] = 0;
                }
                var schützen = SchützeRepository.GetSchützen(_anlass.AnlassId, stich.StichId, gruppe.GruppeId);
                // A group is valid only when its member count equals GruppenGrösse exactly;
                // otherwise it is listed but gets no rank.
                drRow["Gültig"] = false;
                var anz = 0;
                foreach (var schütze in schützen)
                {
                    var einzel = ResultatRepository.GetTotalInfoResultat(_anlass.AnlassId, stich, schütze);
                    total += einzel.total;
                    anz += 1;
                    datenListe.Add(einzel.total);

                    for (var z = maxWert; z > 0; z--)
                    {
                        if (einzel.tiefschuss == null)
                        {
                            drRow[z.ToString()] = 0;
                        }
                        else
                        {
                            if (einzel.tiefschuss.ContainsKey(z.ToString()))
                            {
                                // Adds this member's count to the group sum; for example, members
                                // with 2 and 3 shots at value 10 give 5 in column "10".
                                drRow[z.ToString()] = int.Parse(drRow[z.ToString()].ToString()) + einzel.tiefschuss[z.ToString()];
                            }
                        }
                    }
                }

                if (anz == stich.GruppenGrösse)
                {
                    drRow["Gültig"] = true;
                }
                drRow["Total"] = total;
                // Sort followed by Reverse yields descending totals, so 95, 88 and 91 become
                // Schütze1 95, Schütze2 91 and Schütze3 88; the columns of missing members stay 0.
                datenListe.Sort();
                datenListe.Reverse();

                for (var z = 0; z <= stich.GruppenGrösse - 1; z++)
                {
                    if (datenListe.Count > z)
                    {
                        drRow["Schütze" + (z + 1).ToString()] = (int)datenListe[z];
                    }
                }

                gruppen.Rows.Add(drRow);
            }

            DataView dv = gruppen.DefaultView;
            //Sortiert.
            string sort;
            // Groups are ordered by Total, then by their best single result, their second best and
            // so on, and finally by the summed counts from the highest shot value down.
            SortierArtGruppe sortierArt = (SortierArtGruppe)stich.SortierArtGruppe;
            switch (sortierArt)
            {
                case SortierArtGruppe.TotalEinzelresultatTiefschuss:
                    sort = "Total DESC";
                    for (var z = 0; z <= stich.GruppenGrösse - 1; z++)
                    {
                        sort += ", Schütze" + (z + 1).ToString() + " DESC";
                    }
                    for (var z = maxWert; z > 0; z--)
                    {
                        sort += ", " + z.ToString() + " DESC";
                    }
                    break;
                default:
                    throw new NotSupportedException();
            }
            dv.Sort = sort;
            DataTable sortedGruppen = dv.ToTable();
            // Only valid groups that count in the ranking get consecutive ranks; the others keep
            // an empty Rang, so sorted A valid, B without ranking and C valid receive 1, empty and
            // 2.
            var rang = 1;
            foreach (DataRow r in sortedGruppen.Rows)
            {
                if (!(bool)r["OhneRanglistenWertung"] && (bool)r["Gültig"])
                {
                    r["Rang"] = rang;
                    rang += 1;
                }
            }

            // A Stich without groups produces no group file.
            if (sortedGruppen.Rows.Count > 0)
            {
                var content = new StringBuilder();
                StringBuilder Content2 = new StringBuilder();
                StringBuilder Content3 = new StringBuilder();


                // Aufbau 1. Zeile
                var spalte = 1;
                var waehleSpalte = 2;
                content.Append($"{CleanValue(_anlass.AnlassBezeichnung + " " + stich.StichName)}");

                // Aufbau 2. Zeile
                foreach (DataColumn dc in sortedGruppen.Columns)
                {
                    if (Content2.Length > 0)
                    {
                        Content2.Append(";");
                    }
                    // Tiefschuss Ueberschrift kommt ganz nach vorne
                    if (dc.ColumnName == maxWert.ToString())
                    {
                        content.Append(";" + CleanValue("Tiefschuss"));
                    }
                    // Ueberschrift passen ist für alle Schützen
                    else if (dc.ColumnName == "Schütze1")
                    {
                        content.Append(";" + CleanValue("Passen Einzelschützen"));
                    }
                    else
                    {
                        if (spalte >= waehleSpalte)
                        {
                            content.Append(";");
                        }
                    }
                    // 2 Zeile: Alle Zielwerte und die anderen Daten.
                    Content2.Append(CleanValue(dc.ColumnName));
                    spalte += 1;
                }

                // 3 Zeile Zielringe
                foreach (DataRow r in sortedGruppen.Rows)
                {
                    for (var z = 0; z < sortedGruppen.Columns.Count; z++)
                    {
                        if (z > 0)
                        {
                            Content3.Append(";");
                        }

                        // The boolean columns OhneRanglistenWertung and Gültig come out of
                        // CleanValue as quoted 1 or 0.
                        Content3.Append(CleanValue(r[z].ToString()));
                    }
                    Content3.Append(Environment.NewLine);
                }
                File.WriteAllText(CreateCSVDateiName(stich.StichNameKurz, "Gruppe", DateTime.Now, ".csv"),
                    content.ToString() + Environment.NewLine + Content2.ToString() + Environment.NewLine + Content3.ToString(), Encoding.UTF8);
            }
        }

        /// <summary>
        /// Builds a name such as "&lt;StichNameKurz&gt;_Gruppe_&lt;digits&gt;.csv". Each time
        /// component is appended as a plain number without padding or separators, so hour 9 and
        /// minute 5 give "95".
        /// </summary>
        private static string CreateCSVDateiName(string stichNameKurz, string RanglistenType, DateTime jetzt, string dateiEndung)
        {
            try
            {
                return stichNameKurz + "_" + RanglistenType + "_" + jetzt.Year.ToString() + jetzt.Month.ToString() + jetzt.Day.ToString() +
                                  jetzt.Hour.ToString() + jetzt.Minute.ToString() + jetzt.Second.ToString() + jetzt.Millisecond.ToString() + dateiEndung;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Every value is wrapped in double quotes and inner quotes are doubled, so He said "hi"
        /// becomes "He said ""hi""". True and false in any letter case become quoted 1 and 0.
        /// </summary>
        private static string CleanValue(string text)
        {
            try
            {
                //Falls der text False oder True enthält dann wird bei
                // RanglistePDFWriter.ReadCVZS diekonvertierung nicht gemacht.
                if (text.ToLowerInvariant() == "false")
                {
                    return "\"0\"";
                }
                else if (text.ToLowerInvariant() == "true")
                {
                    return "\"1\"";
                }
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
