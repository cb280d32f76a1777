/*
 * Shows one shot series as up to ten small score cells with a running total, for the Serie passed
 * to the constructor. The constructor derives the per-shot maximum, and InitControl reveals, tags
 * and registers the first AnzahlSchuss cells. InitControlValue then writes a stored result string
 * into those cells. Every cell text change runs through My_TextChanged, which validates the entry,
 * records it in cellValues and recomputes the total, raising ReloadTotal so a parent can refresh.
 * SerieString writes the cell values back in the same segment format that SplitResultat reads.
 */
using System.Text;
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

namespace Wellavik.Kontrol
{
    public partial class MySerie : UserControl
    {
        /// <summary>
        /// Raised after every recalculation of the total, including during construction and
        /// loading, so a parent can re-sum its series.
        /// </summary>
        public event EventHandler ReloadTotal;
        private Serie _serie;
        /// <summary>
        /// Largest score accepted in one cell, set once in the constructor.
        /// </summary>
        private int maxCellValue;
        private string _resultatSerie;

        public int SerieId
        {
            get { return _serie.SerieId; }
            private set { }
        }

        /// <summary>
        /// Parses the displayed total, which InitControl sets to "0", so this works before any
        /// input.
        /// </summary>
        public int SerieTotalFull
        {
            get { return Int32.Parse(TxtTotal.Text); }
            private set { }
        }

        /// <summary>
        /// Returns 0 for a probe series (IstProbe not 0), so probe shots add nothing to an overall
        /// sum.
        /// </summary>
        public int SerieTotal
        {
            get { return (_serie.IstProbe == 0 ? Int32.Parse(TxtTotal.Text) : 0); }
            private set { }
        }

        public string SerieString
        {
            get
            {
                // Writes a header segment followed by ten "index:value" segments separated by ';',
                // with 0 for cells not in cellValues. The header flag is 1 for a counted series
                // and 0 for a probe. Example: id 5, counted, three shots 7, 9 and 10 gives
                // "|SerieId:5:1;1:7;2:9;3:10;4:0" and so on up to ";10:0".
                StringBuilder sb = new StringBuilder() { Length = 0 };
                sb.Append("|SerieId:" + _serie.SerieId.ToString() + ":" + (_serie.IstProbe == 0 ? 1 : 0).ToString());
                for (int i = 1; i <= 10; i++)
                {
                    sb.Append(";" + i.ToString() + ":");
                    if (cellValues.ContainsKey(i))
                    {
                        sb.Append(cellValues[i].ToString());
                    }
                    else
                    {
                        sb.Append("0");
                    }
                }
                return sb.ToString();
            }
            private set { }
        }

        protected virtual void OnReloadTotal(EventArgs e)
        {
            EventHandler handler = ReloadTotal;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Holds only the cells within the shot count, keyed by their 1-based index, which also
        /// sits in each cell's Tag.
        /// </summary>
        Dictionary<int, TextBox> txtBoxList = new Dictionary<int, TextBox>();
        /// <summary>
        /// Holds the last accepted value per cell index; NewCalcTotal sums these.
        /// </summary>
        Dictionary<int, int> cellValues = new Dictionary<int, int>();

        public MySerie(Serie serie)
        {
            InitializeComponent();
            try
            {
                _serie = serie;
                // Uses integer division, so 100 points over 10 shots gives 10, and 50 over 3 gives
                // 16. A shot count of zero throws DivideByZeroException.
                maxCellValue = _serie.MaxSchussPunkt / _serie.AnzahlSchuss;
                txtBoxList.Clear();
                cellValues.Clear();
                InitControl();
            }
            catch
            {
                throw;
            }
        }

        private void NewCalcTotal()
        {
            // Sums cellValues into TxtTotal, then raises ReloadTotal.
            int total = 0;
            try
            {
                foreach (KeyValuePair<int, int> kvp in cellValues)
                {
                    total += kvp.Value;
                }
                TxtTotal.Text = total.ToString(); ;
                OnReloadTotal(EventArgs.Empty);
            }
            catch
            {
                throw;
            }
        }

        private void InitControl()
        {
            try
            {
                ChkIsProbe.Checked = (_serie.IstProbe == 0 ? false : true);
                TxtTotal.Text = "0";
                if (_serie.IstProbe == 0)
                {
                    LblTotal.Visible = true;
                    TxtTotal.Visible = true;
                    ChkIsProbe.Visible = false;
                }
                else
                {
                    LblTotal.Visible = false;
                    TxtTotal.Visible = false;
                    ChkIsProbe.Visible = true;
                }

                LblSerieBezeichnung.Text = _serie.SerieBezeichnung;
                //Ausblenden aller nach Anzahl Schuss
                for (int i = 1; i <= 10; i++)
                {
                    // Relies on the designer names TxtValue1 to TxtValue10; c[0] assumes each of
                    // them exists.
                    Control[] c = Controls.Find($"TxtValue{i}", false);
                    if (_serie.AnzahlSchuss >= i)
                    {
                        c[0].Enabled = true;
                        c[0].Visible = true;
                        // The Tag must be set before Text, because setting Text raises
                        // My_TextChanged, which ignores untagged boxes; in this order each shown
                        // cell enters cellValues with 0.
                        c[0].Tag = i;
                        c[0].Text = "0";

                        txtBoxList.Add(i, (TextBox)c[0]);
                    }
                    else
                    {
                        // Hidden cells keep a null Tag, so the change and select handlers skip
                        // them.
                        c[0].Enabled = false;
                        c[0].Visible = false;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public void InitControlValue(string resultatSerie)
        {
            try
            {
                // A null string resets the shown cells to "0" instead of loading values.
                _resultatSerie = resultatSerie;
                SplitResultat();
                NewCalcTotal();
            }
            catch
            {
                throw;
            }
        }

        private void SplitResultat()
        {
            char[] chars = new char[] { ';' };
            char[] splitArray = new char[] { ':' };
            string[] splittedResultat;
            string[] splittedSchuss;
            int i = 0;
            try
            {
                if (_resultatSerie != null)
                {
                    // Segment i goes to cell i. Segment 0 is the header and never matches, because
                    // keys start at 1. Example: "|SerieId:5:1;1:7;2:9" puts "7" in cell 1 and "9"
                    // in cell 2. Segments past the shown cells are ignored, and each segment that
                    // is used needs a ':' so that index 1 exists.
                    splittedResultat = _resultatSerie.Split(chars);
                    foreach (string sch in splittedResultat)
                    {
                        if (txtBoxList.ContainsKey(i))
                        {
                            splittedSchuss = sch.Split(splitArray);
                            // Writing Text triggers My_TextChanged, which validates the value and
                            // updates the total.
                            txtBoxList[i].Text = splittedSchuss[1];
                        }
                        i++;
                    }
                }
                else
                {
                    for (i = 1; i <= 10; i++)
                    {
                        if (txtBoxList.ContainsKey(i))
                        {
                            txtBoxList[i].Text = "0";
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }


        private void My_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;
                if (txtBox.Tag == null) return;

                // Removing first lets the Add calls below replace the earlier value without a
                // duplicate-key exception.
                cellValues.Remove((int)txtBox.Tag);

                if (txtBox.Text.Trim() == "")
                {
                    cellValues.Add((int)txtBox.Tag, 0);
                }
                else if (DBGeneralRepository.IsNumeric(txtBox.Text) == true)
                {
                    // The "0" written here re-enters this handler, which stores 0 and
                    // recalculates, so returning skips a second total.
                    if (maxCellValue < Int32.Parse(txtBox.Text))
                    {
                        txtBox.Text = "0"; //kein Max reinschreiben -> spart eine Bewegung
                        FullCellSelect(txtBox);
                        return;
                    }
                    if (0 > Int32.Parse(txtBox.Text))
                    {
                        txtBox.Text = "0";
                        FullCellSelect(txtBox);
                        return;
                    }
                    cellValues.Add((int)txtBox.Tag, Int32.Parse(txtBox.Text));

                    // Text that is not canonical, such as "07", is rewritten as "7". That write
                    // re-enters the handler, and the outer call still recalculates afterwards.
                    if (txtBox.Text == Int32.Parse(txtBox.Text).ToString())
                    {
                        // A single "1" may be the start of "10", so only values above 1 move on.
                        // With a per-shot maximum above 10, entries can have two digits, so focus
                        // never moves on automatically. Only a value typed into the focused cell
                        // moves on; a stored series loaded into the cells does not.
                        if (Int32.Parse(txtBox.Text) > 1)
                        {
                            if (maxCellValue <= 10 && txtBox.Focused)
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }
                    }
                    else
                    {
                        txtBox.Text = Int32.Parse(txtBox.Text).ToString();
                    }
                }
                else
                {
                    txtBox.Text = "0";
                    FullCellSelect(txtBox);
                    return;
                }
                NewCalcTotal();
            }

            catch (Exception exp)
            {
                // Any exception raised while handling the change is shown in a message box instead
                // of reaching the caller.
                MessageBox.Show(exp.Message);
            }
        }

        private void My_GotFocus(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;

                // Selecting all the text lets the next typed digit replace the cell content, which
                // pairs with the automatic Tab in My_TextChanged.
                FullCellSelect(txtBox);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void My_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;

                FullCellSelect(txtBox);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void FullCellSelect(TextBox textBox)
        {
            try
            {
                // Untagged, hidden cells are left unchanged.
                if (textBox.Tag == null) return;

                textBox.SelectionStart = 0;
                textBox.SelectionLength = textBox.Text.Length;
            }
            catch
            {
                throw;
            }
        }
    }
}
