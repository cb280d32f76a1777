using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

namespace Wellavik.Drucken;

public class ZeichneStatistik
{
    private readonly Anlass? _anlass;
    private readonly int _pageWidth;
    private readonly int _pageHeight;
    private readonly double _pageWidthFaktor;
    private readonly double _pageHeightFaktor;
    private readonly Drucken.PapierFormate _paperFormat;
    private readonly PrintDocument MyPrintStatistik = new PrintDocument();
    // The page being printed, 0 for the first.
    private int _seite;

    /// <summary>
    /// These are vertical spacings in layout units: _zeilenAbstand is a normal row step,
    /// _titelAbstand is the gap after headings, _blockAbstand is the gap between blocks and
    /// _fussAbstand is the gap below the footer line.
    /// </summary>
    private readonly int _fussAbstand = 3;
    private readonly int _blockAbstand = 3;
    private readonly int _zeilenAbstand = 5;
    private readonly int _titelAbstand = 6;

    public ZeichneStatistik(Drucken.PapierFormate paperFormat)
    {
        try
        {
            _anlass = AnlassRepository.GetAktive();
            if (_anlass == null)
            {
                System.Windows.Forms.MessageBox.Show("Kein aktiver Anlass.", "Warnung",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                // Returning early leaves the paper fields at their defaults and never calls Print.
                // PrintPage therefore only ever runs with a non-null _anlass.
                return;
            }

            // Paper sizes are matched by name against the enum name, ignoring case. If none
            // matches, the printer's default paper size stays in effect, and the page metrics
            // below are taken from it.
            for (var i = 0; i <= MyPrintStatistik.PrinterSettings.PaperSizes.Count - 1; i++)
            {
                if (MyPrintStatistik.PrinterSettings.PaperSizes[i].PaperName.ToLowerInvariant() ==
                    paperFormat.ToString().ToLowerInvariant())
                {
                    MyPrintStatistik.DefaultPageSettings.PaperSize = MyPrintStatistik.PrinterSettings.PaperSizes[i];
                    break;
                }
            }

            _paperFormat = paperFormat;
            _pageWidth = MyPrintStatistik.DefaultPageSettings.PaperSize.Width;
            _pageHeight = MyPrintStatistik.DefaultPageSettings.PaperSize.Height;
            // Layout coordinates are given in the units returned by ConvertX and ConvertY. These
            // factors scale those units to the printer paper size (in hundredths of an inch) in
            // points, the page unit of PrintPage. Every drawing call needs both factors.
            _pageWidthFaktor = _pageWidth * 0.72 / Drucken.ConvertX(_paperFormat);
            _pageHeightFaktor = _pageHeight * 0.72 / Drucken.ConvertY(_paperFormat);

            MyPrintStatistik.PrintPage += MyPrintStatistik_PrintPage;

            CreateDocumentName(_anlass.AnlassBezeichnung);

            // Constructing this object prints immediately. There is no separate print call for
            // callers.
            MyPrintStatistik.Print();
        }
        catch
        {
            throw;
        }
    }

    private void CreateDocumentName(string anlassName)
    {
        // The date part uses the long date format of the current culture, so the document name
        // varies with the system locale.
        MyPrintStatistik.DocumentName =
            $"Statistik_{anlassName}_{DateTime.Now.ToLongDateString()}";
    }

    /// <summary>
    /// Moves t to the top of the next page when the rows up to the next check would reach the
    /// footer, which lies 20 units above the bottom edge.
    /// </summary>
    private int Umbruch(int t)
    {
        var höhe = (int)Drucken.ConvertY(_paperFormat);
        return t % höhe > höhe - 40 ? (t / höhe + 1) * höhe + 11 : t;
    }

    /// <summary>
    /// The vertical position t runs in layout units, starting at 11 from the top, on pages laid one
    /// below the other; each call draws them all shifted so that page _seite lies on the paper,
    /// and asks for another page while rows lie below it.
    /// </summary>
    private void MyPrintStatistik_PrintPage(object sender, PrintPageEventArgs e)
    {
        // Mono places text in points whatever the PageUnit; drawing in points keeps text and lines together.
        e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
        // Mono hands every page the same Graphics, so the shift of the page before is reset first.
        e.Graphics.ResetTransform();
        e.Graphics.TranslateTransform(0, (float)(-_seite * Drucken.ConvertY(_paperFormat) * _pageHeightFaktor));
        var t = 11;

        Drucken.ZeichneText(e, _anlass!.AnlassBezeichnung, 10, System.Drawing.Color.Black,
            System.Drawing.FontStyle.Bold, Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 10, t, _pageWidth,
            _pageWidthFaktor, _pageHeightFaktor);
        t += 10;

        Drucken.ZeichneText(e, "Statistische Angaben", 8f, System.Drawing.Color.Black, System.Drawing.FontStyle.Bold,
            Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth, _pageWidthFaktor,
            _pageHeightFaktor);
        t = t + _zeilenAbstand;

        // Separator lines span the paper width, leaving a 7-unit margin on each side.
        Drucken.ZeichneLinie(e, 0.5f, System.Drawing.Color.Black, 7, (int)Drucken.ConvertX(_paperFormat) - 7, t, t,
            _pageWidthFaktor, _pageHeightFaktor);
        t = t + _zeilenAbstand;

        Drucken.ZeichneText(e, "Anzahl Anlass (Teilnehmer | Gruppen): ", 8f, System.Drawing.Color.Black,
            System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
            _pageWidthFaktor, _pageHeightFaktor);

        // Values are right-aligned at x = 160, while labels start left-aligned at x = 31, which
        // forms a two-column table.
        Drucken.ZeichneText(e,
            $"{StatistikRepository.AnzahlAnlassTeilnehmer(_anlass.AnlassId)} | {StatistikRepository.AnzahlAnlassGruppen(_anlass.AnlassId)}",
            8f, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Rechts,
            Drucken.AusrichtungenY.Oben, 160, t, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);

        t = t + _titelAbstand;

        IEnumerable<Stich> stiche = AnlassStichRepository.GetAllSticheBy(_anlass!.AnlassId);
        // Each competition block begins with a separator line and its name. It is followed by its
        // category, weapon-type and award sections, each set off by a _blockAbstand gap.
        foreach (Stich stich in stiche)
        {
            t = Umbruch(t);
            Drucken.ZeichneLinie(e, 0.5f, System.Drawing.Color.Black, 7, (int)Drucken.ConvertX(_paperFormat) - 7, t, t,
                _pageWidthFaktor, _pageHeightFaktor);
            t = t + _zeilenAbstand;

            Drucken.ZeichneText(e, stich.StichName, 10, System.Drawing.Color.Black,
                System.Drawing.FontStyle.Bold, Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                _pageWidthFaktor, _pageHeightFaktor);
            t += _titelAbstand;

            Drucken.ZeichneText(e, "Anzahl Schützen (Alle | Nur dieser | Anz. Gruppen | Nur dieser", 8f, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth, _pageWidthFaktor,
                _pageHeightFaktor);

            // The four counts are fetched once per competition. anzahlTeilnehmer is reused further
            // down as the base for the award rate.
            var anzahlTeilnehmer = StatistikRepository.AnzahlAnlassStichTeilnehmer(_anlass.AnlassId, stich.StichId);
            var anzahlTeilnehmerNurDieserStich = StatistikRepository.AnzahlAnlassStichTeilnehmerNurDieserStich(_anlass.AnlassId, stich.StichId);
            var anzahlGruppen = StatistikRepository.AnzahlAnlassStichGruppen(_anlass.AnlassId, stich.StichId);
            var anzahlGruppenNurDieserStich = StatistikRepository.AnzahlGruppenNurInDemStich(_anlass.AnlassId, stich.StichId);

            Drucken.ZeichneText(e,
                $"{anzahlTeilnehmer} | {anzahlTeilnehmerNurDieserStich} | {anzahlGruppen} | {anzahlGruppenNurDieserStich}",
                8f, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Rechts,
                Drucken.AusrichtungenY.Oben, 160, t, _pageWidth, _pageWidthFaktor, _pageHeightFaktor);
            t = t + _zeilenAbstand;

            IEnumerable<Kategorie> kategorien = KategorieRepository.GetByStich(stich.StichId);
            foreach (Kategorie kategorie in kategorien)
            {
                t = Umbruch(t);
                Drucken.ZeichneText(e, kategorie.KategorieName, 8, System.Drawing.Color.Black,
                    System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);

                Drucken.ZeichneText(e,
                    StatistikRepository.AnzahlAnlassStichKategorie(_anlass.AnlassId, stich.StichId,
                        kategorie.KategorieId).ToString(), 8, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Rechts, Drucken.AusrichtungenY.Oben, 160, t, _pageWidth, _pageWidthFaktor,
                    _pageHeightFaktor);
                t = t + _zeilenAbstand;
            }

            t += _blockAbstand;
            IEnumerable<WaffenTyp> waffen = WaffenTypRepository.GetByStichId(stich.StichId);
            // The shot count is per competition. It is multiplied by each weapon type's
            // participant count to get the shots fired, for example 20 participants × 10 shots =
            // 200.
            var SchussAnzahl = StatistikRepository.AnzahlStichSchuss(stich.StichId);
            foreach (WaffenTyp waffe in waffen)
            {
                t = Umbruch(t);
                Drucken.ZeichneText(e, $"Teilnehmer mit ({waffe.WaffenTypNameKurz} | Anzahl Schuss)", 8, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);

                var waffenanzahl = StatistikRepository.AnzahlAnlassStichWaffenTypTeilnehmer(_anlass.AnlassId,
                    stich.StichId, waffe.WaffenTypId);
                Drucken.ZeichneText(e,
                    $"{waffenanzahl} | {waffenanzahl * SchussAnzahl}", 8f, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Rechts, Drucken.AusrichtungenY.Oben, 160, t, _pageWidth, _pageWidthFaktor,
                    _pageHeightFaktor);
                t = t + _zeilenAbstand;
            }

            t += _blockAbstand;
            IEnumerable<Auszeichnung> auszeichnungen =
                AuszeichnungRepository.GetByStichId(stich.StichId);
            foreach (Auszeichnung auszeichnung in auszeichnungen)
            {
                t = Umbruch(t);
                Drucken.ZeichneText(e, $"Auszeichnung {auszeichnung.AuszeichnungName}", 8, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);

                // The overall award count passes -1 in the weapon-type slot, while the per-weapon
                // rows below pass a real weapon type id.
                var anzahlauszeichnungen = StatistikRepository.AnzahlAuszeichnungen(_anlass.AnlassId, stich.StichId,
                    -1, auszeichnung.AuszeichnungId);
                Drucken.ZeichneText(e,
                    anzahlauszeichnungen.ToString(), 8f,
                    System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Rechts, Drucken.AusrichtungenY.Oben, 160, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);
                t = t + _zeilenAbstand;

                Drucken.ZeichneText(e, $"Auszeichnungsquote in %" + auszeichnung.AuszeichnungName, 8f,
                    System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Links,
                    Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);
                // The rate divides the award count by one percent of the participants in this
                // competition. For example, 12 awards among 48 participants gives 12 / 0.48 =
                // 25.00%; without participants it is 0.00%.
                Drucken.ZeichneText(e, $"{(anzahlTeilnehmer == 0 ? 0 : anzahlauszeichnungen / (anzahlTeilnehmer / 100.0)):N2}%",
                    8, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                    Drucken.AusrichtungenX.Rechts, Drucken.AusrichtungenY.Oben, 160, t, _pageWidth,
                    _pageWidthFaktor, _pageHeightFaktor);
                t = t + _zeilenAbstand;

                foreach (WaffenTyp waffentyp in waffen)
                {
                    t = Umbruch(t);
                    Drucken.ZeichneText(e, $"Auszeichnung mit {waffentyp.WaffenTypNameKurz}", 8, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular,
                        Drucken.AusrichtungenX.Links, Drucken.AusrichtungenY.Oben, 31, t, _pageWidth,
                        _pageWidthFaktor, _pageHeightFaktor);

                    Drucken.ZeichneText(e, StatistikRepository.AnzahlAuszeichnungen(_anlass.AnlassId, stich.StichId,
                            waffentyp.WaffenTypId, auszeichnung.AuszeichnungId).ToString(), 8f, System.Drawing.Color.Black,
                        System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Rechts, Drucken.AusrichtungenY.Oben, 160, t,
                        _pageWidth,
                        _pageWidthFaktor, _pageHeightFaktor);
                    t = t + _zeilenAbstand;
                }
            }
        }

        // Rows below this page print on the next one. The footer is anchored 20 units above the
        // bottom edge of the page; Umbruch keeps the rows above it.
        e.HasMorePages = t / (int)Drucken.ConvertY(_paperFormat) > _seite;
        t = (_seite + 1) * (int)Drucken.ConvertY(_paperFormat) - 20;
        Drucken.ZeichneLinie(e, 0.5f, System.Drawing.Color.Black, 7, (int)Drucken.ConvertX(_paperFormat) - 7, t, t,
            _pageWidthFaktor, _pageHeightFaktor);
        t = t + _fussAbstand;

        // The print timestamp uses short date and time in the current culture and is evaluated
        // when the page is drawn.
        Drucken.ZeichneText(e,
            DateTime.Now.ToShortDateString() + @" / " + DateTime.Now.ToShortTimeString(), 6f,
            System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, Drucken.AusrichtungenX.Links,
            Drucken.AusrichtungenY.Oben, 10, t, _pageWidth, _pageWidthFaktor,
            _pageHeightFaktor);
        _seite = e.HasMorePages ? _seite + 1 : 0;
    }
}
