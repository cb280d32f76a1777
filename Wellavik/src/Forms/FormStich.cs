/*
 * Windows Forms editor for "Stich" records: a filterable list on the left and a tabbed edit panel
 * on the right with detail fields, a series grid and an award-limit grid. The selected list row
 * drives the edit panel through LoadData, CellChange and FillEditControl, which all go through the
 * shared _keyValue and _isNew fields. "Neu" switches the panel into a new-record mode; saving or
 * deleting writes through StichRepository and then reloads the list. Users who are not admins can
 * only browse.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

using Wellavik.Dialog;
using Wellavik.Kontrol;
using Wellavik.Data;

namespace Wellavik.Forms;

public partial class FormStich : Form
{
	/// <summary>
	/// True between "Neu" and the next save or selection change; CellChange resets it to false.
	/// </summary>
	private bool _isNew = false;
	/// <summary>
	/// -99 means no record is selected, and every handler that needs a key checks for it. -1 marks
	/// a new record until saving replaces it with a real key.
	/// </summary>
	private int _keyValue = -99;
	private const string _tableName = "Stich";
	private const string _columnKeyName = "StichId";

	public FormStich()
	{
		InitializeComponent();
	}

  #region Privat Function

  private void LoadData()
  {
    try
    {
      // Stopping the timer here makes a pending filter tick fire only once, including when the
      // reload comes from the button or a save.
      MyFilterTimer.Stop();
        _keyValue = -99;
        // Backup and restore around rebinding keep the user on the same row after a refresh or
        // filter change.
        DgvList.BackupCurrentCell();
        DgvList.DataSource = StichRepository.GetAll(TxtFilter.Text.Trim());
        DgvList.RestoreCurrentCell();
        // Passes whatever row is current after rebinding, which may be -99, so the edit panel
        // always matches the list.
        FillEditControl(DgvList.GetKeyValue());

      }
    catch
    {
      throw;
    }
  }
  private void FillEditControl(int keyValue)
  {
    try
    {
      _keyValue = keyValue;

      // Resets every field to its default and disables the panel first, so a -99 key leaves the
      // panel empty and locked.
      PanEdit.Enabled = false;
      CboGruppenGrösse.SelectedItem = "5";
      CboAnzahlSerie.SelectedItem = "3";
      CboSortierArtEinzel.SelectedIndex = 0;
      CboSortierArtGruppe.SelectedIndex = 0;
      TxtStichBezeichnung.Text = "";
      TxtStichName.Text = "";
      TxtStichNameKurz.Text = "";

      DgvSerie.DataSource = null;
      DgvAuszeichnung.DataSource = null;

      if (keyValue == -99) return;

      PanEdit.Enabled = true;
      if (!_isNew)
      {
        // For an existing Stich the structural settings (group size, series count, sort modes) are
        // read-only and can only be chosen when the record is created.
        CboAnzahlSerie.Enabled = false;
        CboGruppenGrösse.Enabled = false;
        CboSortierArtEinzel.Enabled = false;
        CboSortierArtGruppe.Enabled = false;
        Stich entityStich = StichRepository.GetByKey(keyValue);
        if (entityStich is not null)
        {
          // Combo items are strings, so numeric fields are matched by their ToString form; a value
          // outside the item list leaves nothing selected.
          CboGruppenGrösse.SelectedItem = entityStich.GruppenGrösse.ToString();
          CboSortierArtEinzel.SelectedIndex = entityStich.SortierArtEinzel;
          CboSortierArtGruppe.SelectedIndex = entityStich.SortierArtGruppe;
          TxtStichBezeichnung.Text = entityStich.StichBezeichnung;
          TxtStichName.Text = entityStich.StichName;
          TxtStichNameKurz.Text = entityStich.StichNameKurz;
          CboAnzahlSerie.SelectedItem = entityStich.AnzahlSerien.ToString();

          DgvSerie.BackupCurrentCell();
          DgvSerie.DataSource = SerieRepository.GetByStichId(_keyValue);
          DgvAuszeichnung.DataSource = AuszeichnunglimiteViewRepository.GetBy(_keyValue, null);
          DgvSerie.RestoreCurrentCell();
        }
      }
    }
    catch
    {
      throw;
    }

  }
  private void CellChange()
  {
    try
    {
      int keyValue = DgvList.GetKeyValue();

      Console.WriteLine("neue selektion {0}", keyValue);
      // Any selection change ends new-record mode, so an unsaved "Neu" entry is dropped when
      // another row is picked.
      _isNew = false;
      FillEditControl(keyValue);
    }
    catch
    {
      throw;
    }

  }

  private void InitButton()
  {
    try
    {
      // Non-admins keep only Aktualisieren and Schliessen, plus the filter.
      if (!ConnectionConfigSingelton.Instance.IstAdmin)
      {
        BtnNeu.Enabled = false;
        BtnSpeichern.Enabled = false;
        BtnLöschen.Enabled = false;
        BtnSerieEdit.Enabled = false;
        BtnAuszeichnungEdit.Enabled = false;
      }
    }
    catch
    {
      throw;
    }

  }

  #endregion

  #region Privat Event

  private void FormStich_Load(object sender, EventArgs e)
  {
    try
    {
      Kontrol.Settings.ControlSettingLoad(sender, e);
      InitButton();
      PanEdit.Enabled = false;

      // These loops replace the designer's item lists: group size becomes 2 to 20 and series count
      // becomes 1 to 5.
      CboGruppenGrösse.Items.Clear();
      for (int i = 2; i <= 20; i++)
      {
        CboGruppenGrösse.Items.Add(i.ToString());
      }
      CboGruppenGrösse.SelectedValue = 5;

      CboAnzahlSerie.Items.Clear();
      for (int i = 1; i <= 5; i++)
      {
        CboAnzahlSerie.Items.Add(i.ToString());
      }
      CboAnzahlSerie.SelectedValue = 3;

      // With _keyValue still -99, these calls only set up the grid columns. Real rows arrive
      // through LoadData and FillEditControl.
      DgvList.InitColumns(StichRepository.GetAll(TxtFilter.Text.Trim()));
      DgvSerie.InitColumns(SerieRepository.GetByStichId(_keyValue));
      DgvAuszeichnung.InitColumns(AuszeichnunglimiteViewRepository.GetBy(_keyValue, null));
    }
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnSchliesen_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void TxtFilter_TextChanged(object sender, EventArgs e)
	{
    try
    {
      // Restarting the 500 ms timer debounces typing. If the user types "ab" quickly, the list
      // reloads only once, 500 ms after the last keystroke.
      MyFilterTimer.Stop();
      MyFilterTimer.Start();

    }
    catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnAktualisieren_Click(object sender, EventArgs e)
	{
		try
		{
			LoadData();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnNeu_Click(object sender, EventArgs e)
	{
		try
		{
			_isNew = true;

      // -1 gets past the -99 checks in the save and tab handlers until BtnSpeichern_Click assigns
      // a real key.
      _keyValue = -1;
      CboAnzahlSerie.Enabled = true;
			CboSortierArtEinzel.Enabled = true;
			CboSortierArtEinzel.SelectedIndex = 0;
			CboSortierArtGruppe.Enabled = true;
			CboSortierArtGruppe.SelectedIndex = 0;

			CboGruppenGrösse.Enabled = true;
			CboGruppenGrösse.SelectedItem = "5";
			CboAnzahlSerie.SelectedItem = "3";
			TxtStichBezeichnung.Text = "";
			TxtStichName.Text = "";
			TxtStichNameKurz.Text = "";
      // Forces the Detail tab, because series and limits need a saved key;
      // TcStich_SelectedIndexChanged keeps it there.
      TcStich.SelectedIndex = 0;

      PanEdit.Enabled = true;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnSpeichern_Click(object sender, EventArgs e)
	{
		try
		{
			if (_isNew)
			{
				// A new record gets its key from the key column and table named by the constants
				// before validation runs.
				_keyValue = DBGeneralRepository.GetNewKey(_columnKeyName, _tableName);
			}
			if (_keyValue == -99)
			{
				return;
			}

			// An empty name or short name cancels the save with no message.
			if (TxtStichName.Text.Trim().Length == 0)
			{
				return;
			}

			if (TxtStichNameKurz.Text.Trim().Length == 0)
			{
				return;
			}

			// The combo strings are parsed back to ints, for example "5" becomes GruppenGrösse 5.
			// The sort modes are stored as list indices.
			Stich entity = new()
			{
				StichId = _keyValue,
				GruppenGrösse = int.Parse(CboGruppenGrösse.SelectedItem.ToString()),
				SortierArtEinzel = CboSortierArtEinzel.SelectedIndex,
				SortierArtGruppe = CboSortierArtGruppe.SelectedIndex,
				StichBezeichnung = TxtStichBezeichnung.Text,
				StichName = TxtStichName.Text,
				StichNameKurz = TxtStichNameKurz.Text,
				AnzahlSerien = int.Parse(CboAnzahlSerie.SelectedItem.ToString())
			};

			if (_isNew)
			{
				entity.State = Data.Entity.Base.DataActions.Added;
			}
			else
			{
				entity.State = Data.Entity.Base.DataActions.Modified;
			}


			StichRepository.Save(entity);

			LoadData();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnLöschen_Click(object sender, EventArgs e)
	{
		try
		{
			if (_keyValue == -99)
			{
				return;
			}
			if (!_isNew)
			{
				// A Stich that an Anlass uses is left in place with no message. Deletion sends an
				// entity that carries only the key.
				if (!AnlassStichRepository.IsStichUsed(_keyValue))
				{
					Stich entity = new() { StichId = _keyValue };
					entity.State = Data.Entity.Base.DataActions.Deleted;

					StichRepository.Save(entity);

					LoadData();
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			// CellClick reloads only when the clicked row differs from _keyValue; SelectionChanged
			// always reloads.
			if (_keyValue != DgvList.GetKeyValue())
			{
				CellChange();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void DgvList_SelectionChanged(object sender, EventArgs e)
	{
		try
		{
			CellChange();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnSerieEdit_Click(object sender, EventArgs e)
	{
		try
		{
			// The series and award-limit dialogs open only while no Anlass uses this Stich.
			// Afterwards the grid is rebound with the same key, so changes from the dialog show
			// up.
			if (!AnlassStichRepository.IsStichUsed(_keyValue))
			{
				using (FormStichSerie dialog = new(_keyValue))
				{
					dialog.ShowDialog();
				}

				DgvSerie.BackupCurrentCell();
				DgvSerie.DataSource = SerieRepository.GetByStichId(_keyValue);
				DgvSerie.RestoreCurrentCell();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void TcStich_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (_isNew)
			{
				// While a new Stich is unsaved, leaving the Detail tab is undone right away.
				TcStich.SelectedIndex = 0;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void FormStich_FormClosing(object sender, FormClosingEventArgs e)
	{
		try
		{
			// Stores control settings so that ControlSettingLoad in FormStich_Load can restore
			// them next time.
			Kontrol.Settings.ControlSettingSave(sender, e);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void BtnAuszeichnungEdit_Click(object sender, EventArgs e)
	{
		try
		{
			if (!AnlassStichRepository.IsStichUsed(_keyValue))
			{
				using (FormAuszeichnungslimite dialog = new(_keyValue))
				{
					dialog.ShowDialog();
				}

				DgvAuszeichnung.BackupCurrentCell();
				DgvAuszeichnung.DataSource = AuszeichnunglimiteViewRepository.GetBy(_keyValue, null);
				DgvAuszeichnung.RestoreCurrentCell();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

  private void MyFilterTimer_Tick(object sender, EventArgs e)
  {
    try
    {
      LoadData();
    }
    catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

  #endregion

}
