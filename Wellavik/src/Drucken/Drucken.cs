using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Wellavik.Drucken
{
    /// <summary>
    /// PrintDokument erstellen, das die Standblätter zeichnet.
    /// </summary>
    public static class Drucken
    {
        #region " Enums "

        /// <summary>
        /// Ausrichtung für die X Koordinaten.
        /// </summary>
        internal enum AusrichtungenX
        {
            /// <summary>
            /// Horizontal anchor: the x coordinate is the text's left edge, centre or right edge.
            /// </summary>
            Links,
            Zentriert,
            Rechts
        }

        /// <summary>
        /// Ausrichtung für die Y Koordinaten.
        /// </summary>
        internal enum AusrichtungenY
        {
            /// <summary>
            /// Vertical anchor: the y coordinate is the text's top, centre or bottom.
            /// </summary>
            Oben,
            Zentriert,
            Unten
        }

        public enum PapierFormate
        {
            A0,
            A1,
            A2,
            A3,
            A4,
            A5,
            A6,
            A7,
            A8,
            A9,
            A10
        }

        #endregion

        #region " Private Methodes "

        /// <summary>
        /// Liefert die Breite des Papierformats in Millimeter.
        /// </summary>
        /// <param name="paperFormat">Format des Paper.</param>
        /// <returns>Millimeter</returns>
        internal static double ConvertX(PapierFormate paperFormat)
        {
            // Sizes of the ISO A series in millimetres, portrait; an unknown value gives 0.
            return paperFormat switch
            {
                PapierFormate.A0 => 841.0,
                PapierFormate.A1 => 594.0,
                PapierFormate.A2 => 420.0,
                PapierFormate.A3 => 297.0,
                PapierFormate.A4 => 210.0,
                PapierFormate.A5 => 148.0,
                PapierFormate.A6 => 105.0,
                PapierFormate.A7 => 74.0,
                PapierFormate.A8 => 52.0,
                PapierFormate.A9 => 37.0,
                PapierFormate.A10 => 26.0,
                _ => 0.0,
            };
        }

        /// <summary>
        /// Liefert die Höhe des Papierformats in Millimeter.
        /// </summary>
        /// <param name="paperFormat">Format des Paper.</param>
        /// <returns>Millimeter</returns>
        internal static double ConvertY(PapierFormate paperFormat)
        {
            // Heights are the widths of the next larger format, for example A4 297 mm, which is
            // the A3 width.
            return paperFormat switch
            {
                PapierFormate.A0 => 1189.0,
                PapierFormate.A1 => 841.0,
                PapierFormate.A2 => 594.0,
                PapierFormate.A3 => 420.0,
                PapierFormate.A4 => 297.0,
                PapierFormate.A5 => 210.0,
                PapierFormate.A6 => 148.0,
                PapierFormate.A7 => 105.0,
                PapierFormate.A8 => 74.0,
                PapierFormate.A9 => 52.0,
                PapierFormate.A10 => 37.0,
                _ => 0.0,
            };
        }

        /// <summary>
        /// Zeichne Text auf Dokument
        /// </summary>
        /// <param name="e">Grafik</param>
        /// <param name="textValue">Text</param>
        /// <param name="fontSize">Grösse der Schrift</param>
        /// <param name="stiftFarbe">Farbe der Schrift</param>
        /// <param name="fontStyle">Schriftart zB Bold</param>
        /// <param name="ausrichtungX">Ausrichtung in X Richtung</param>
        /// <param name="ausrichtungY">Ausrichtung in Y Richtung</param>
        /// <param name="x">X Position</param>
        /// <param name="y">Y Position</param>
        /// <param name="pageWidth">Pagebreite</param>
        /// <param name="pageWidthFaktor">Faktor Breite</param>
        /// <param name="pageHeightFaktor">Faktor Hoehe</param>
        internal static void ZeichneText(PrintPageEventArgs e, string textValue, float fontSize, Color stiftFarbe, FontStyle fontStyle, AusrichtungenX ausrichtungX, AusrichtungenY ausrichtungY, int x, int y, int pageWidth, double pageWidthFaktor, double pageHeightFaktor)
        {
            float myx;
            float myy;

            // Font and brush are created on every call and disposed when it returns.
            using Font drawFont = new Font("Arial", fontSize, fontStyle);
            using SolidBrush brush = new SolidBrush(stiftFarbe);
            // The text is measured with pageWidth as the wrap width, so long text is measured as
            // several lines and shifted by that height.
            SizeF size = e.Graphics.MeasureString(textValue, drawFont, pageWidth);
            switch (ausrichtungX)
            {
                case AusrichtungenX.Zentriert:
                    // x is first scaled by the page factor, then half the measured width is taken
                    // off; at factor 2, x 100 and width 40 the text starts at 180.
                    myx = (int)((x * pageWidthFaktor) - (size.Width / 2.0));
                    break;
                case AusrichtungenX.Rechts:
                    myx = (int)((x * pageWidthFaktor) - size.Width);
                    break;
                default:
                    myx = (int)(x * pageWidthFaktor);
                    break;
            }
            switch (ausrichtungY)
            {
                case AusrichtungenY.Zentriert:
                    myy = (int)((y * pageHeightFaktor) - (size.Height / 2.0));
                    break;
                case AusrichtungenY.Unten:
                    myy = (int)((y * pageHeightFaktor) - size.Height);
                    break;
                default:
                    myy = (int)(y * pageHeightFaktor);
                    break;
            }
            e.Graphics.DrawString(textValue, drawFont, brush, new Point((int)myx, (int)myy));
        }

        /// <summary>
        /// Zeichne Linie auf das Dokument.
        /// </summary>
        /// <param name="e">Grafik</param>
        /// <param name="stiftBreite">Breite der Linie</param>
        /// <param name="stiftFarbe">Farbe der Linie</param>
        /// <param name="x1">X Position 1</param>
        /// <param name="x2">X Position 2</param>
        /// <param name="y1">Y Position 1</param>
        /// <param name="y2">Y Position 2</param>
        /// <param name="pageWidthFaktor">Faktor Breite</param>
        /// <param name="pageHeightFaktor">Faktor Hoehe</param>
        internal static void ZeichneLinie(PrintPageEventArgs e, float stiftBreite, Color stiftFarbe, int x1, int x2, int y1, int y2, double pageWidthFaktor, double pageHeightFaktor)
        {
            // The pen width is scaled with the width factor only, so lines keep that width
            // whatever their direction.
            using Pen stift = new Pen(stiftFarbe, (float)(stiftBreite * pageWidthFaktor));
            e.Graphics.DrawLine(stift, new Point((int)(x1 * pageWidthFaktor), (int)(y1 * pageHeightFaktor)), new Point((int)(x2 * pageWidthFaktor), (int)(y2 * pageHeightFaktor)));
        }

        /// <summary>
        /// Rechteck auf das Dokument zeichnen.
        /// </summary>
        /// <param name="e">Grafik</param>
        /// <param name="stiftBreite">Breite des Rechteck</param>
        /// <param name="stiftFarbe">Farbe des Rechteck</param>
        /// <param name="x">X Position Linke obere Ecke</param>
        /// <param name="y">Y Position Linke obere Ecke</param>
        /// <param name="width">Breite des Rechteck</param>
        /// <param name="height">Hoehe des Rechteck</param>
        /// <param name="pageWidthFaktor">Faktor Breite</param>
        /// <param name="pageHeightFaktor">Faktor Hoehe</param>
        internal static void ZeichneRechteck(PrintPageEventArgs e, float stiftBreite, Color stiftFarbe, float x, float y, float width, float height, double pageWidthFaktor, double pageHeightFaktor)
        {
            // x and y are the top-left corner; position and size are scaled by the page factors.
            using Pen stift = new Pen(stiftFarbe, (float)(stiftBreite * pageWidthFaktor));
            e.Graphics.DrawRectangle(stift, (float)(x * pageWidthFaktor), (float)(y * pageHeightFaktor), (float)(width * pageWidthFaktor), (float)(height * pageHeightFaktor));
        }

        /// <summary>
        /// Kreis auf das Dokument zeichnen.
        /// </summary>
        /// <param name="e">Grafik</param>
        /// <param name="stiftBreite">Breite des Kreis</param>
        /// <param name="stiftFarbe">Farbe des Kreis</param>
        /// <param name="x">X Position Mittelpunkt</param>
        /// <param name="y">Y Position Mittelpunkt</param>
        /// <param name="width">Breite des Kreis</param>
        /// <param name="height">Hoehe des Kreis</param>
        /// <param name="pageWidthFaktor">Faktor Breite</param>
        /// <param name="pageHeightFaktor">Faktor Hoehe</param>
        internal static void ZeichneKreis(PrintPageEventArgs e, float stiftBreite, Color stiftFarbe, float x, float y, float width, float height, double pageWidthFaktor, double pageHeightFaktor)
        {
            // DrawEllipse takes the top-left corner of the bounding box, so x and y place that
            // corner, not the centre.
            using Pen stift = new Pen(stiftFarbe, (float)(stiftBreite * pageWidthFaktor));
            e.Graphics.DrawEllipse(stift, (float)((x) * pageWidthFaktor), (float)((y) * pageHeightFaktor), (float)(width * pageWidthFaktor), (float)(height * pageHeightFaktor));
        }

        #endregion

        #region " Public Methodes "
        public static void StatistikDrucken()
        {
            // Building the object starts printing; the instance is not needed afterwards.
            ZeichneStatistik _ = new(PapierFormate.A4);
        }

        /// <summary>
        /// Schütze drucken
        /// </summary>
        /// <param name="schützeId">SchützenId</param>
        public static void SchützeDrucken(int schützeId)
        {
            // Each shooter's sheet is printed on A5.
            ZeichneStandblatt _ = new(PapierFormate.A5, schützeId);
        }

        /// <summary>
        /// Gruppe drucken
        /// </summary>
        /// <param name="gruppeId">GruppeId</param>
        public static void GruppeDrucken(int gruppeId)
        {
            // Collects the SchützeIds already printed so a shooter who is in the group more than
            // once gets only one sheet.
            Dictionary<int, int> ht = new();
            try
            {
                using (Anlass anlass = AnlassRepository.GetAktive())
                {
                    if (anlass == null)
                    {
                        return;
                    }

                    // An id of zero or less does nothing and shows no question.
                    if (gruppeId > 0)
                    {
                        if (MessageBox.Show("Sollen wirklich alle Standblätter der Mitglieder der Gruppe gedruckt werden? ", "Druckauftrag", MessageBoxButtons.YesNo)
                            == DialogResult.Yes)
                        {
                            foreach (GruppeSchütze pDaten in GruppeSchützeRepository.GetByGruppeId(gruppeId, anlass.AnlassId))
                            {
                                if (!ht.ContainsKey(pDaten.SchützeId))
                                {
                                    SchützeDrucken(pDaten.SchützeId);
                                    ht.Add(pDaten.SchützeId, pDaten.SchützeId);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                ht.Clear();
            }
        }

        /// <summary>
        /// Verein drucken.
        /// </summary>
        /// <param name="vereinId">Verein Id</param>
        public static void VereinDrucken(int vereinId)
        {
            try
            {
                // Unlike the group print, there is no check for duplicate shooters and no need for
                // an active event.
                if (vereinId > 0)
                {
                    if (MessageBox.Show("Sollen wirklich alle Standblätter der Mitglieder des Vereins gedruckt werden? ", "Druckauftrag", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                    {
                        foreach (Schütze pDaten in SchützeRepository.GetByVereinId(vereinId))
                        {
                            SchützeDrucken(pDaten.SchützeId);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
