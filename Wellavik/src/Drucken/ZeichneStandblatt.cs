/*
 * Prints one Standblatt sheet for a single Schütze in the active Anlass, drawn on one page with
 * the helper methods of Drucken. The constructor does all the work. It loads the Anlass and the
 * Schütze, picks the printer paper size whose name matches the PapierFormate value, computes scale
 * factors, hooks the PrintPage handler and starts printing at once. The handler reads the
 * remaining data from the repositories while it draws: personal data rows, one block per Stich
 * with group, weapon, series boxes, stored shots, total and award, and a dated footer. A running
 * vertical position _y carries the layout from row to row.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static Wellavik.Drucken.Drucken;

namespace Wellavik.Drucken
{

    /// <summary>
    /// Each instance prints as soon as it is built, so creating one is the whole call; there is no
    /// separate print method to invoke.
    /// </summary>
    public class ZeichneStandblatt
    {
        /// <summary>
        /// Set in the constructor and read by the PrintPage handler. If either lookup returns null,
        /// the constructor returns before the handler is attached, so the handler never runs with
        /// these unset.
        /// </summary>
        private Anlass? _anlass;
        private Schütze? _schütze;
        /// <summary>
        /// Size of the chosen PaperSize in hundredths of an inch. It is used to compute the factors
        /// and is passed on to ZeichneText.
        /// </summary>
        private readonly int _pageWidth;
        private readonly int _pageHeight;
        private readonly double _pageWidthFaktor;
        private readonly double _pageHeightFaktor;
        /// <summary>
        /// The handler uses this to get the layout width and height through ConvertX and ConvertY.
        /// Those values place the footer and the right-hand Total and Ausz. boxes.
        /// </summary>
        private readonly PapierFormate _paperFormat;
        private readonly PrintPreviewDialog printPreviewDialog1 = new();

        /// <summary>
        /// No printer is chosen here, so the job goes to the printer its PrinterSettings start
        /// with, which is the system default.
        /// </summary>
        private PrintDocument MyPrintStandblatt = new PrintDocument();

        public ZeichneStandblatt(PapierFormate paperFormat, int schützeId)
        {
            try
            {
                // Without an active Anlass nothing is printed, and the constructor returns without
                // an exception.
                _anlass = AnlassRepository.GetAktive();
                if (_anlass == null) { return; }

                // Looks for a paper size whose name equals the enum name, ignoring case; for
                // example A4 matches a size named "a4". If none matches, the printer's default
                // paper size stays, and the factors below are computed from that size.
                for (int i = 0; i <= MyPrintStandblatt.PrinterSettings.PaperSizes.Count - 1; i++)
                {
                    if (MyPrintStandblatt.PrinterSettings.PaperSizes[i].PaperName.ToLowerInvariant() == paperFormat.ToString().ToLowerInvariant()) { MyPrintStandblatt.DefaultPageSettings.PaperSize = MyPrintStandblatt.PrinterSettings.PaperSizes[i]; break; }
                }
                // A missing Schütze also ends the constructor quietly, after the paper size has
                // already been set.
                _schütze = SchützeRepository.GetByKey(schützeId);
                if (_schütze == null) { return; }
                // These fields are readonly and can only be assigned in the constructor, so all
                // page data is prepared here before Print is called.
                _paperFormat = paperFormat;
                _pageWidth = MyPrintStandblatt.DefaultPageSettings.PaperSize.Width;
                _pageHeight = MyPrintStandblatt.DefaultPageSettings.PaperSize.Height;
                // The factor maps the layout coordinates used in the drawing calls onto the
                // printer's paper size. All x and y values in PrintPage are in layout units and
                // are scaled by these factors to points (paper size in 1/100 inch × 0.72).
                _pageWidthFaktor = _pageWidth * 0.72 / Drucken.ConvertX(_paperFormat);
                _pageHeightFaktor = _pageHeight * 0.72 / Drucken.ConvertY(_paperFormat);
                // The handler must be attached before Print, which raises PrintPage for the page
                // while the call runs.
                MyPrintStandblatt.PrintPage += new PrintPageEventHandler(this.MyPrintStandblatt_PrintPage);
                // The copy number is fixed at 1, so the job name follows the pattern
                // Vorname_Name_Jahrgang_1, filled with the Schütze's values.
                CreateDocumentName(_schütze.Vorname, _schütze.Name, _schütze.Jahrgang, 1);
                MyPrintStandblatt.Print();
            }
            catch
            {
                // Exceptions from the repositories or the printer reach the caller unchanged.
                throw;
            }
        }

        private void CreateDocumentName(string vorname, string nachname, int jahrgang, int copy)
        {
            MyPrintStandblatt.DocumentName = $"{vorname}_{nachname}_{jahrgang}_{copy}";
        }

        /// <summary>
        /// Draws the whole sheet in one pass. HasMorePages is never set, so the printout is one
        /// page, and nothing here compares _y with the page height.
        /// </summary>
        private void MyPrintStandblatt_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono places text in points whatever the PageUnit; drawing in points keeps text and lines together.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // Rows are placed in layout units from the top: the title at 11, a rule at 19, then
            // data rows 6 apart starting at 25. Labels start at x 10 and values at x 47.
            int _y = 11;
            /// Name der Veranstaltung
            Drucken.ZeichneText(e, _anlass.AnlassBezeichnung, 10F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            _y = 19;
            /// Linie Schützendaten
            Drucken.ZeichneLinie(e, 0.5F, Color.Black, 7, 140, _y, _y, _pageWidthFaktor, _pageHeightFaktor);
            _y = 25;
            /// E-Mail
            Drucken.ZeichneText(e, "e-Mail", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            // A missing value leaves its column blank; only a missing name or first name prints
            // the bold error text instead.
            if (_schütze.EMail != null)
            {
                Drucken.ZeichneText(e, _schütze.EMail.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            }
            _y += 6;
            /// Name / Vorname
            Drucken.ZeichneText(e, "Name / Vorname", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            if (_schütze.Name == null || _schütze.Vorname == null)
            {
                Drucken.ZeichneText(e, "Error fehlerhafte Eingabe", 8F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            }
            else
            {
                Drucken.ZeichneText(e, _schütze.Name.Trim() + " " + _schütze.Vorname.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            }
            /// Lizenz
            Drucken.ZeichneText(e, "Lizenz", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 111, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            // The Lizenz label above and its value share the name row, at x 111 and x 123, so no
            // _y step comes between them.
            if (_schütze.Lizenz != null)
            {
                Drucken.ZeichneText(e, _schütze.Lizenz.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 123, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            }
            _y += 6;
            /// Strasse 
            Drucken.ZeichneText(e, "Strasse / Nr", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            // The house number is printed only together with a street; a number without a street
            // prints nothing.
            if (_schütze.Strasse != null)
            {
                if (_schütze.StrassenNr != null)
                {
                    Drucken.ZeichneText(e, _schütze.Strasse.Trim() + " " + _schütze.StrassenNr.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                }
                else
                {
                    Drucken.ZeichneText(e, _schütze.Strasse.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                }
            }
            _y += 6;
            /// PLZ / Ort
            Drucken.ZeichneText(e, "PLZ / Ort", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            // Postcode and place print only together, and only for a PLZ of at least 1000; a PLZ
            // of 0 or 999 leaves the row blank.
            if (_schütze.PLZ >= 1000 && _schütze.Ort != null)
            {
                Drucken.ZeichneText(e, _schütze.PLZ.ToString() + " " + _schütze.Ort.Trim(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            }
            _y += 6;
            /// Jahrgang / Kategorie
            using (Kategorie? kat = KategorieRepository.GetByAlter(DateTime.Now.Year - _schütze.Jahrgang))
            {
                // The category is looked up by the age reached in the current calendar year; for
                // example, a Jahrgang 15 years back gives age 15. If no category matches, the bold
                // error text is printed.
                Drucken.ZeichneText(e, "Jahrgang / Kategorie", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                if (kat != null)
                {
                    Drucken.ZeichneText(e, _schütze.Jahrgang.ToString() + " " + kat.KategorieName + " (" + kat.KategorieNameKurz + ")", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                }
                else
                {
                    Drucken.ZeichneText(e, "Error fehlerhafte Eingabe", 8F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                }
            }
            _y += 6;
            /// Verein
            using (Verein? v = VereinRepository.GetByKey(_schütze.VereinId))
            {
                // If no Verein is found for the Schütze's VereinId, only the label is printed.
                Drucken.ZeichneText(e, "Verein", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                if (v != null)
                {
                    Drucken.ZeichneText(e, v.VereinName, 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 47, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                }
            }
            _y += 6;
            /// Stich | Gruppe | Waffe | Resultat
            foreach (Stich? stich in StichRepository.GetAllByActiveAnlass())
            {
                // Every Stich of the active Anlass gets a rule, even one without a name. Such a
                // Stich adds only the rule and 6 units, and its group, weapons, series and total
                // are skipped.
                Drucken.ZeichneLinie(e, 0.5F, Color.Black, 7, 140, _y, _y, _pageWidthFaktor, _pageHeightFaktor);
                _y += 6;
                /// Stichname
                if (stich != null && stich.StichName != null)
                {
                    Drucken.ZeichneText(e, stich.StichName, 9F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                    _y += 6;
                    /// Gruppen
                    Drucken.ZeichneText(e, "Gruppe:", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                    /// Waffe
                    Drucken.ZeichneText(e, "Waffe:", 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 96, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                    _y += 4;
                    // If there is no GruppeSchütze entry for this Anlass, Stich and Schütze, the
                    // row shows Einzelschütze instead of a group name.
                    using (GruppeSchütze? gs = GruppeSchützeRepository.GetGruppeSchützeBy(_anlass.AnlassId, stich.StichId, _schütze.SchützeId))
                    {
                        if (gs != null)
                        {
                            using (Gruppe? gruppe = GruppeRepository.GetByKey(gs.GruppeId))
                            {
                                Drucken.ZeichneText(e, gruppe.GruppeName, 8F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                            }
                        }
                        else
                        {
                            Drucken.ZeichneText(e, "Einzelschütze", 8F, Color.Black, FontStyle.Bold, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        }
                    }
                    // ResultatText holds the stored shots: series separated by '|', entries within
                    // a series by ';', and fields within an entry by ':'. Without a Resultat the
                    // boxes stay empty and the Total part draws empty boxes.
                    Resultat? res = ResultatRepository.GetResultat(_anlass.AnlassId, stich.StichId, _schütze.SchützeId);
                    int _resultatTotal = 0;
                    char _delimiterChar1 = '|';
                    char _delimiterChar2 = ';';
                    char _delimiterChar3 = ':';
                    string[]? _serials = null;
                    if (res != null)
                    {
                        _serials = res.ResultatText.Split(_delimiterChar1);
                    }
                    /// Waffen
                    int _x = 96;
                    // Each weapon type takes 10 units: its short name at _x and a 3×3 circle 5
                    // units to the right. For example, the first name at 96 has its circle at 101,
                    // and the next name starts at 106. The circle of the stored weapon type gets a
                    // cross of two diagonals.
                    foreach (WaffenTyp waffenTyp in WaffenTypRepository.GetByStichId(stich.StichId))
                    {
                        Drucken.ZeichneText(e, waffenTyp.WaffenTypNameKurz, 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, _x, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        _x += 5;
                        Drucken.ZeichneKreis(e, 0.3F, Color.Black, _x, _y, 3, 3, _pageWidthFaktor, _pageHeightFaktor);
                        if (res != null)
                        {
                            if (waffenTyp.WaffenTypId == res.WaffenTypId)
                            {
                                Drucken.ZeichneLinie(e, 0.5F, Color.Black, _x, _x + 3, _y, _y + 3, _pageWidthFaktor, _pageHeightFaktor);
                                Drucken.ZeichneLinie(e, 0.5F, Color.Black, _x, _x + 3, _y + 3, _y, _pageWidthFaktor, _pageHeightFaktor);
                            }
                        }
                        _x += 5;
                    }
                    // Series rows start 6 units below the weapon row.
                    _y += 6;
                    /// Serien
                    foreach (Serie serie in SerieRepository.GetByStichId(stich.StichId))
                    {
                        // Each series is one row 7 units high, with its label at _y+1 and 7×7 shot
                        // boxes starting at x 50. A series of 10 shots reaches x 120.
                        Drucken.ZeichneText(e, serie.SerieBezeichnung, 7F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y + 1, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        _x = 50;
                        string[]? _sep = null;
                        // The series text is picked by the series' SortNr, not by its place in
                        // this loop, so SortNr has to index into the split ResultatText.
                        if (res != null && _serials != null) { _sep = _serials[serie.SortNr].Split(_delimiterChar2); }
                        bool _start = true;
                        string[]? _nr = null;
                        if (res != null && _sep != null) { _nr = _sep[0].Split(_delimiterChar3); }
                        // Only when the third field of the series' first entry is "1" do its shots
                        // count toward the total. Otherwise they are printed but not added.
                        if (res != null && _nr != null) { if (_nr[2] == "1") { _start = false; } }
                        for (int geschoss = 1; geschoss <= serie.AnzahlSchuss; geschoss++)
                        {
                            Drucken.ZeichneRechteck(e, 0.3F, Color.Black, _x, _y, 7F, 7F, _pageWidthFaktor, _pageHeightFaktor);
                            string[]? _ser = null;
                            // Entries 1 to AnzahlSchuss hold the shots; the second field of each
                            // entry is the value written into its box.
                            if (res != null && _sep != null) { _ser = _sep[geschoss].Split(_delimiterChar3); }
                            if (res != null && _ser != null)
                            {
                                Drucken.ZeichneText(e, _ser[1], 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, _x + 1, _y + 2, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                            }
                            if (!_start)
                            {
                                // int.Parse throws on a field that is not a whole number.
                                _resultatTotal += int.Parse(_ser[1]);
                            }
                            _x += 7;
                        }
                        _y += 7;
                    }
                    /// Total
                    if (res==null)            
                    {
                        // Steps back to the last series row so the Total and Ausz. boxes sit on it
                        // at the right edge, with their labels 3 units above. With layout width W,
                        // Total is at W-26 and Ausz. at W-17. The += 7 afterwards restores _y.
                        _y -= 7;
                        Drucken.ZeichneText(e, "Ausz.", 7F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 16, _y - 3, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneRechteck(e, 0.3F, Color.Black, (int)Drucken.ConvertX(_paperFormat) - 17, _y, 7F, 7F, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneText(e, "Total", 7F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 26, _y - 3, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneRechteck(e, 0.3F, Color.Black, (int)Drucken.ConvertX(_paperFormat) - 26, _y, 7F, 7F, _pageWidthFaktor, _pageHeightFaktor);
                        _y += 7;
                    }
                    else
                    {
                        // Same placement as the branch above, plus the award's short name inside
                        // the Ausz. box and the computed total inside the Total box.
                        _y -= 7;
                        Drucken.ZeichneText(e, "Ausz.", 7F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 16, _y - 3, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneRechteck(e, 0.3F, Color.Black, (int)Drucken.ConvertX(_paperFormat) - 17, _y, 7F, 7F, _pageWidthFaktor, _pageHeightFaktor);
                        // The limits come highest first; the first one the total reaches is the
                        // award, as on the screen, and only its short name is printed.
                        foreach (Wellavik.Data.Entity.GridView.AuszeichnunglimiteView? a in AuszeichnunglimiteViewRepository.GetBy(stich.StichId, res.WaffenTypId, _schütze.Jahrgang))
                        {
                            // If the total reaches no limit, the Ausz. box stays empty.
                            if (_resultatTotal >= a.Resultat)
                            {
                                Drucken.ZeichneText(e, a.AuszeichnungNameKurz, 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 16, _y + 2, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                                break;
                            }
                        }
                        Drucken.ZeichneText(e, "Total", 7F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 26, _y - 3, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneRechteck(e, 0.3F, Color.Black, (int)Drucken.ConvertX(_paperFormat) - 26, _y, 7F, 7F, _pageWidthFaktor, _pageHeightFaktor);
                        Drucken.ZeichneText(e, _resultatTotal.ToString(), 8F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, (int)Drucken.ConvertX(_paperFormat) - 25, _y + 2, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
                        _y += 7;
                    }
                    // Leaves a gap of 6 units before the next Stich's rule.
                    _y += 6;
                }
            }
            /// Datum/Zeit
            _y = (int)Drucken.ConvertY(_paperFormat) - 20;
            // The footer sits 20 layout units above the bottom of the page, wherever the Stich
            // blocks ended. The print date and time go 3 units below its rule.
            Drucken.ZeichneLinie(e, 0.5F, Color.Black, 7, 140, _y, _y, _pageWidthFaktor, _pageHeightFaktor);
            _y += 3;
            Drucken.ZeichneText(e, DateTime.Now.ToShortDateString() + " / " + DateTime.Now.ToShortTimeString(), 6F, Color.Black, FontStyle.Regular, AusrichtungenX.Links, AusrichtungenY.Oben, 10, _y, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
        }
    }
}
