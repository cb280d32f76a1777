/*
 * A WinForms control that edits one shooter's result for one Stich. It builds one MySerie child
 * per series, collects each child's totals through its ReloadTotal event, sums them, picks an
 * award from the limit rows and stores the result. The constructor builds the series map and the
 * weapon-type list. InitResultat then loads a stored result string, splits it on '|' into the
 * series controls and fetches the award limits. Each recalculation outside initialisation deletes
 * the stored result and may rewrite it with StichString, while _onInit blocks these writes during
 * loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.GridView;
using Wellavik.Data.Repository;

namespace Wellavik.Kontrol;

public class MyStichResultat : UserControl
{
    /// <summary>
    /// Keyed by Serie.SortNr rather than by position, so SplitResultat's piece index must match
    /// SortNr values; a duplicate SortNr makes Add in InitData throw.
    /// </summary>
    Dictionary<int, MySerie> _serieList = new Dictionary<int, MySerie>();
    Stich _stich;
    private int _totalMax;
    /// <summary>
    /// Last reported total per series, keyed by SerieId; NewCalcTotal sums these values.
    /// </summary>
    Dictionary<int, int> _serieTotalValues = new Dictionary<int, int>();
    /// <summary>
    /// The sum of these full totals decides whether NewCalcTotal deletes the stored result only or
    /// deletes it and saves again.
    /// </summary>
    Dictionary<int, int> _serieTotalFullValues = new Dictionary<int, int>();
    int _auszeichnungId = 0;
    int _kategorieId = 0;
    int _summeTotalValues = 0;
    int _summeTotalFullValues = 0;
    private string _resultatStich;
    private int _anlassId;
    private int _schützeId;
    private Schütze _schütze;
    private IEnumerable<AuszeichnunglimiteView> _auszeichnunglimiteView;
    /// <summary>
    /// True while the constructor or InitResultat runs, so recalculations triggered by loading
    /// values do not write to the repository.
    /// </summary>
    private bool _onInit;

    private IContainer components = null;
    private Label LblStichInfo;
    private Panel PanEdit;
    private Panel PanWaffenTyp;
    private Label LblWaffenTyp;
    private ComboBox CboWaffenTyp;
    private TableLayoutPanel TlpSerien;

    public MyStichResultat(Stich stich)
    {
        this.InitializeComponent();
        try
        {
            this._onInit = true;
            this._stich = stich;
            this._serieList.Clear();
            this._serieTotalValues.Clear();
            this._serieTotalFullValues.Clear();
            this.InitData();
            this._onInit = false;
        }
        catch
        {
            throw;
        }
    }

    public string StichString
    {
        get
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            // Header format is "Total:<sum>:<award id>:<kategorie id>", for example
            // "Total:85:3:2", followed by each series' SerieString in dictionary order.
            sb.Append("Total:" + this._summeTotalValues.ToString() + ":" + this._auszeichnungId.ToString() + ":" + this._kategorieId.ToString());
            foreach (KeyValuePair<int, MySerie> item in this._serieList)
            {
                sb.Append(item.Value.SerieString);
            }
            // The getter also caches the built string in _resultatStich.
            this._resultatStich = sb.ToString();
            return this._resultatStich;
        }
        // The setter is empty, so the value is rebuilt from current state on every read.
        private set
        {
        }
    }

    public void InitResultat(int anlassId, int schützeId)
    {
        try
        {
            this._onInit = true;
            this._anlassId = anlassId;
            this._schützeId = schützeId;
            this._resultatStich = null;
            this._auszeichnunglimiteView = null;
            // The shooter is needed later by InitAuszeichnung, which reads the Jahrgang.
            this._schütze = SchützeRepository.GetByKey(this._schützeId);
            Resultat resultat = ResultatRepository.GetResultat(anlassId, this._stich.StichId, schützeId);
            if (resultat != null)
            {
                // Setting SelectedValue can raise SelectedIndexChanged and so NewCalcTotal;
                // _onInit is still true here, so that call saves nothing.
                this.CboWaffenTyp.SelectedValue = resultat.WaffenTypId;
                this._resultatStich = resultat.ResultatText;
                this.SplitResultat();
            }
            else
            {
                // With no stored result, the first weapon type is selected and SplitResultat(null)
                // resets the series.
                this.CboWaffenTyp.SelectedIndex = 0;
                this.SplitResultat();
            }
            this.InitAuszeichnung();
        }
        catch
        {
            throw;
        }
        finally
        {
            // Clears the flag even when loading throws, so later edits are still saved.
            this._onInit = false;
        }
    }

    private void SplitResultat()
    {
        char splitter = '|';
        int i = 0;

        try
        {
            // Piece i goes to the series whose SortNr is i, and pieces without a matching key are
            // skipped. For "A|B|C" with SortNr 1 and 2, series 1 gets "B", series 2 gets "C", and
            // "A" is unused.
            if (this._resultatStich != null)
            {
                string[] substrings = this._resultatStich.Split(splitter);
                foreach (string substring in substrings)
                {
                    if (this._serieList.ContainsKey(i))
                    {
                        this._serieList[i].InitControlValue(substring);
                    }
                    i++;
                }
            }
            else
            {
                // Resets only series whose SortNr lies in 1..Count.
                for (int j = 1; j <= this._serieList.Count; j++)
                {
                    if (this._serieList.ContainsKey(j))
                    {
                        this._serieList[j].InitControlValue(null);
                    }
                }
            }
        }
        catch
        {
            throw;
        }
    }

    private void InitData()
    {
        int i = 0;

        try
        {
            this._totalMax = 0;
            // The source is cleared before the member names are set, and the list is then bound
            // again.
            this.CboWaffenTyp.DataSource = null;
            this.CboWaffenTyp.DisplayMember = "WaffenTypName";
            this.CboWaffenTyp.ValueMember = "WaffenTypId";
            this.CboWaffenTyp.DataSource = WaffenTypRepository.GetByStichId(this._stich.StichId);
            IEnumerable<Serie> serieList = SerieRepository.GetByStichId(this._stich.StichId);
            this.TlpSerien.ColumnCount = 1;
            this.TlpSerien.ColumnStyles.Add(new ColumnStyle());
            foreach (Serie serie in serieList)
            {
                // Only series with IstProbe == 0 add their MaxSchussPunkt to _totalMax.
                if (serie.IstProbe == 0)
                {
                    this._totalMax += serie.MaxSchussPunkt;
                }
                MySerie mySerie = new MySerie(serie);
                mySerie.Dock = DockStyle.Top;
                // The control name and table row use the loop position i, while the dictionary key
                // and TabIndex use SortNr.
                mySerie.Name = "MySerie_" + i.ToString();
                mySerie.TabIndex = serie.SortNr + 5;
                // Every series reports its changed totals through this handler.
                mySerie.ReloadTotal += this.My_ReloadTotal;
                this._serieList.Add(serie.SortNr, mySerie);
                this.TlpSerien.Controls.Add(mySerie, 0, i);
                i++;
            }
            this.TlpSerien.RowStyles.Clear();
            // Replaces the single percent row from the designer with one default row style per
            // series.
            this.TlpSerien.RowCount = serieList.Count();
            for (int j = 0; j < this.TlpSerien.RowCount; j++)
            {
                this.TlpSerien.RowStyles.Add(new RowStyle());
            }
            // Reserves 55 pixels per series; for example, 4 series give a minimum height of 220.
            this.TlpSerien.MinimumSize = new System.Drawing.Size(0, this.TlpSerien.RowCount * 55);
        }
        catch
        {
            throw;
        }
    }

    private void My_ReloadTotal(object sender, EventArgs e)
    {
        try
        {
            MySerie mySerie = (MySerie)sender;
            // Add oder new Value
            this._serieTotalValues.Remove(mySerie.SerieId);
            this._serieTotalValues.Add(mySerie.SerieId, mySerie.SerieTotal);
            // Add oder new FullValue
            this._serieTotalFullValues.Remove(mySerie.SerieId);
            this._serieTotalFullValues.Add(mySerie.SerieId, mySerie.SerieTotalFull);

            this.NewCalcTotal();
        }
        catch (Exception ex)
        {
            // Errors are shown to the user instead of propagating back into the series control's
            // event.
            MessageBox.Show(ex.Message);
        }
    }

    private void NewCalcTotal()
    {
        // Reset first so the loop below takes the first matching limit row.
        this._auszeichnungId = 0;
        try
        {
            // Calc Totals
            this._summeTotalValues = 0;
            this._summeTotalFullValues = 0;
            foreach (KeyValuePair<int, int> item in this._serieTotalValues)
            {
                this._summeTotalValues += item.Value;
            }
            foreach (KeyValuePair<int, int> item in this._serieTotalFullValues)
            {
                this._summeTotalFullValues += item.Value;
            }

            this.LblStichInfo.Text = "Total: " + this._summeTotalValues.ToString();
            // Pads the label to 21 characters so the award text lines up. For "Total: 85" (9
            // characters) the loop runs for i = 0 to 11, adding 12 spaces; the bound is taken
            // once, before the spaces lengthen the text.
            for (int i = 0, n = 20 - this.LblStichInfo.Text.Length; i <= n; i++)
            {
                this.LblStichInfo.Text += " ";
            }

            this.LblStichInfo.Text += " Auszeichnung: ";
            // Loads the limit rows only if they are not cached and a shooter is set.
            this.InitAuszeichnung();
            if (this._auszeichnunglimiteView != null)
            {
                // Takes the category of the first limit row, or 0 when the list is empty.
                this._kategorieId = this._auszeichnunglimiteView.ElementAtOrDefault(0)?.KategorieId ?? 0;
                foreach (AuszeichnunglimiteView auszeichnung in this._auszeichnunglimiteView)
                {
                    // The first row whose Resultat is at most the sum wins, so the row order
                    // decides the award. With rows 90, 80, 70 in that order and a sum of 85, the
                    // 80 row is chosen.
                    if (this._auszeichnungId == 0 && auszeichnung.Resultat <= this._summeTotalValues)
                    {
                        this.LblStichInfo.Text += auszeichnung.AuszeichnungName;
                        this._auszeichnungId = auszeichnung.AuszeichnungId;
                        break;
                    }
                }
            }
            if (this._auszeichnungId == 0)
            {
                this.LblStichInfo.Text += "Keine";
            }
            if (!this._onInit)
            {
                // A full sum of 0 or less removes any stored result. Otherwise the old result is
                // deleted and the current StichString is saved in its place.
                if (this._summeTotalFullValues <= 0)
                {
                    ResultatRepository.Delete(this._anlassId, this._stich.StichId, this._schützeId);
                }
                else
                {
                    ResultatRepository.Delete(this._anlassId, this._stich.StichId, this._schützeId);
                    // StichString is read after _auszeichnungId and _kategorieId are set above, so
                    // the header carries the new award.
                    ResultatRepository.Save(this._anlassId, this._stich.StichId, this._schützeId, (int)this.CboWaffenTyp.SelectedValue, this.StichString);
                }
            }
        }
        catch
        {
            throw;
        }
    }

    private void CboWaffenTyp_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clearing the cache makes InitAuszeichnung reload the limits for the newly chosen
            // weapon type.
            this._auszeichnunglimiteView = null;
            this.NewCalcTotal();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void InitAuszeichnung()
    {
        try
        {
            // Before InitResultat has set a shooter, nothing is loaded, and NewCalcTotal then
            // shows "Keine".
            if (this._schütze == null || this._stich == null) return;
            if (this._auszeichnunglimiteView == null)
            {
                // The limits depend on the Stich, the selected weapon type and the shooter's
                // Jahrgang.
                this._auszeichnunglimiteView = AuszeichnunglimiteViewRepository.GetBy(this._stich.StichId, (int)this.CboWaffenTyp.SelectedValue, this._schütze.Jahrgang);
            }
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Disposes the designer component container along with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the info label docks at the top, and below it the weapon-type panel sits
    /// above the series table that fills the remaining space.
    /// </summary>
    private void InitializeComponent()
    {
        this.LblStichInfo = new Label();
        this.PanEdit = new Panel();
        this.TlpSerien = new TableLayoutPanel();
        this.PanWaffenTyp = new Panel();
        this.LblWaffenTyp = new Label();
        this.CboWaffenTyp = new ComboBox();
        this.PanEdit.SuspendLayout();
        this.PanWaffenTyp.SuspendLayout();
        this.SuspendLayout();
        // 
        // LblStichInfo
        // 
        this.LblStichInfo.AutoSize = true;
        this.LblStichInfo.Dock = DockStyle.Top;
        this.LblStichInfo.Location = new System.Drawing.Point(0, 0);
        this.LblStichInfo.Margin = new Padding(2, 0, 2, 0);
        this.LblStichInfo.Name = "LblStichInfo";
        this.LblStichInfo.Padding = new Padding(0, 5, 0, 5);
        this.LblStichInfo.Size = new System.Drawing.Size(0, 25);
        this.LblStichInfo.TabIndex = 0;
        // 
        // PanEdit
        // 
        this.PanEdit.Controls.Add(this.TlpSerien);
        this.PanEdit.Controls.Add(this.PanWaffenTyp);
        this.PanEdit.Dock = DockStyle.Fill;
        this.PanEdit.Location = new System.Drawing.Point(0, 25);
        this.PanEdit.Margin = new Padding(2);
        this.PanEdit.Name = "PanEdit";
        this.PanEdit.Size = new System.Drawing.Size(441, 368);
        this.PanEdit.TabIndex = 1;
        // 
        // TlpSerien
        // 
        this.TlpSerien.ColumnCount = 1;
        this.TlpSerien.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.TlpSerien.Dock = DockStyle.Fill;
        this.TlpSerien.Location = new System.Drawing.Point(0, 43);
        this.TlpSerien.Margin = new Padding(2);
        this.TlpSerien.Name = "TlpSerien";
        this.TlpSerien.RowCount = 1;
        this.TlpSerien.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.TlpSerien.Size = new System.Drawing.Size(441, 325);
        this.TlpSerien.TabIndex = 1;
        // 
        // PanWaffenTyp
        // 
        this.PanWaffenTyp.Controls.Add(this.LblWaffenTyp);
        this.PanWaffenTyp.Controls.Add(this.CboWaffenTyp);
        this.PanWaffenTyp.Dock = DockStyle.Top;
        this.PanWaffenTyp.Location = new System.Drawing.Point(0, 0);
        this.PanWaffenTyp.Margin = new Padding(2);
        this.PanWaffenTyp.Name = "PanWaffenTyp";
        this.PanWaffenTyp.Size = new System.Drawing.Size(441, 43);
        this.PanWaffenTyp.TabIndex = 0;
        // 
        // LblWaffenTyp
        // 
        this.LblWaffenTyp.AutoSize = true;
        this.LblWaffenTyp.Location = new System.Drawing.Point(2, 9);
        this.LblWaffenTyp.Margin = new Padding(2, 0, 2, 0);
        this.LblWaffenTyp.Name = "LblWaffenTyp";
        this.LblWaffenTyp.Size = new System.Drawing.Size(63, 15);
        this.LblWaffenTyp.TabIndex = 0;
        this.LblWaffenTyp.Text = "WaffenTyp";
        // 
        // CboWaffenTyp
        // 
        this.CboWaffenTyp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.CboWaffenTyp.DropDownStyle = ComboBoxStyle.DropDownList;
        this.CboWaffenTyp.FormattingEnabled = true;
        this.CboWaffenTyp.Location = new System.Drawing.Point(75, 7);
        this.CboWaffenTyp.Margin = new Padding(2);
        this.CboWaffenTyp.Name = "CboWaffenTyp";
        this.CboWaffenTyp.Size = new System.Drawing.Size(363, 23);
        this.CboWaffenTyp.TabIndex = 1;
        this.CboWaffenTyp.SelectedIndexChanged += new EventHandler(this.CboWaffenTyp_SelectedIndexChanged);
        // 
        // MyStichResultat
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.PanEdit);
        this.Controls.Add(this.LblStichInfo);
        this.Margin = new Padding(2);
        this.Name = "MyStichResultat";
        this.Size = new System.Drawing.Size(441, 393);
        this.PanEdit.ResumeLayout(false);
        this.PanWaffenTyp.ResumeLayout(false);
        this.PanWaffenTyp.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
