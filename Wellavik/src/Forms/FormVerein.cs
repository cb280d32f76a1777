/*
 * Lists, filters, creates, edits, deletes and prints Verein records, with a grid on the left and
 * an edit panel on the right. Typing in the filter restarts a 500 ms timer whose tick calls
 * LoadData, which reloads the grid from VereinRepository and refills the edit panel for the
 * selected row. _keyValue and _isNew are shared state: a grid selection sets the row key and
 * clears _isNew, Neu sets -1 and true, and Speichern and Löschen read both to decide what to
 * write. Event handlers show exception messages, and the helper methods rethrow to them.
 */
using Wellavik.Data.Repository;

namespace Wellavik.Forms
{
	/// <summary>
	/// Verein bearbeiten
	/// </summary>
	public partial class FormVerein : Form
	{
		private const string tableName = "Verein";
		private const string columnKeyName = "VereinId";
		/// <summary>
		/// True from Neu until another row is selected; FillEditControl skips loading fields while
		/// it is set.
		/// </summary>
		private bool _isNew = false;
		/// <summary>
		/// -99 means no record is shown; -1 marks a new record that has no key until Speichern asks
		/// GetNewKey for one.
		/// </summary>
		private int _keyValue = -99;

		/// <summary>
		/// Initialisierung
		/// </summary>
		public FormVerein()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Daten laden
		/// </summary>
		private void LoadData()
		{
			try
			{
				MyFilterTimer.Stop();
				_keyValue = -99;
				DgvList.BackupCurrentCell();
				DgvList.DataSource = VereinRepository.GetAll(TxtFilter.Text.Trim());
				DgvList.RestoreCurrentCell();
				// Fills the panel for the key the grid reports after rebinding; with -99 the panel
				// stays cleared and disabled.
				FillEditControl(DgvList.GetKeyValue());
			}
			catch
			{
				throw;
			}

		}

		private void FormVerein_Load(object sender, EventArgs e)
		{
			try
			{
				Kontrol.Settings.ControlSettingLoad(sender, e);
				// The panel stays disabled until a row is selected or Neu is pressed.
				PanEdit.Enabled = false;
				DgvList.InitColumns(VereinRepository.GetAll(TxtFilter.Text.Trim()));
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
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
				MyFilterTimer.Stop();
				// Stop then Start restarts the 500 ms interval, so LoadData runs only after typing
				// pauses, and LoadData stops the timer so it fires once.
				MyFilterTimer.Start();
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void BtnAktualisieren_Click(object sender, EventArgs e)
		{
			try
			{
				LoadData();
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void BtnNeu_Click(object sender, EventArgs e)
		{
			try
			{
				_isNew = true;
				_keyValue = -1;
				TxtVereinname.Text = "";
				TxtOrt.Text = "";
				TxtPLZ.Text = "";
				TxtKomentar.Text = "";
				PanEdit.Enabled = true;
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}

		}

		private void BtnSpeichern_Click(object sender, EventArgs e)
		{
			try
			{
				if (_isNew)
				{
					// A new key is taken only at save time, so pressing Neu and leaving takes no
					// key.
					_keyValue = DBGeneralRepository.GetNewKey(columnKeyName, tableName);
				}
				if (_keyValue == -99)
				{
					return;
				}
				// Any key of 0 or below aborts without a message, as does an empty name below.
				if (_keyValue <= 0)
				{
					return;
				}
				if (TxtVereinname.Text.Trim().Length == 0)
				{
					return;
				}
				Data.Entity.Verein ent = new Data.Entity.Verein
				{
					VereinId = _keyValue,
					VereinName = TxtVereinname.Text,
					Ort = TxtOrt.Text,
					PLZ = 0,
					Komentar = TxtKomentar.Text
				};
				try
				{
					// Empty text leaves PLZ at 0; text that is not a whole number, such as "12a",
					// is shown as a message and nothing is saved.
					ent.PLZ = int.Parse(TxtPLZ.Text);
				}
				catch when (TxtPLZ.Text.Trim() == "")
				{
				}

				// The state tells Save whether to insert or update the record.
				if (_isNew)
				{
					ent.State = Data.Entity.Base.DataActions.Added;
				}
				else
				{
					ent.State = Data.Entity.Base.DataActions.Modified;
				}
				VereinRepository.Save(ent);
				LoadData();
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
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
				if (_keyValue <= 0)
				{
					return;
				}
				// A pending new record (key -1) never gets here; when UsedCheck returns true the
				// record stays and nothing is shown.
				if (!_isNew)
				{
					if (!VereinRepository.UsedCheck(_keyValue))
					{
						Data.Entity.Verein ent = new Data.Entity.Verein { VereinId = _keyValue };
						ent.State = Data.Entity.Base.DataActions.Deleted;
						VereinRepository.Save(ent);
						LoadData();
					}
				}
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Clicking the row already shown keeps unsaved edits; clicking another row, or any
				// row while a new record is pending, reloads the panel.
				if (_keyValue != DgvList.GetKeyValue())
				{
					CellChange();
				}
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void CellChange()
		{
			try
			{
				var keyValue = DgvList.GetKeyValue();
				Console.WriteLine("neue selektion {0}", keyValue);
				_isNew = false;
				FillEditControl(keyValue);
			}
			catch
			{
				throw;
			}
		}

		private void DgvList_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				CellChange();
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}
		/// <summary>
		/// Editfeld belegen
		/// </summary>
		private void FillEditControl(int keyValue)
		{
			try
			{
				_keyValue = keyValue;
				PanEdit.Enabled = false;
				TxtVereinname.Text = "";
				TxtOrt.Text = "";
				TxtPLZ.Text = "";
				TxtKomentar.Text = "";
				if (keyValue == -99) return;
				PanEdit.Enabled = true;
				// For a new record the cleared fields are left empty for input.
				if (!_isNew)
				{
					var ent = VereinRepository.GetByKey(keyValue);
					if (ent != null)
					{
						TxtVereinname.Text = ent.VereinName;
						TxtOrt.Text = ent.Ort;
						TxtPLZ.Text = ent.PLZ.ToString();
						TxtKomentar.Text = ent.Komentar;
					}
				}
			}
			catch
			{
				throw;
			}
		}

		private void BtnDrucken_Click(object sender, EventArgs e)
		{
			try
			{
				// Prints with whatever key is current, which can be -99 or -1.
				Wellavik.Drucken.Drucken.VereinDrucken(_keyValue);
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void FormVerein_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				Wellavik.Kontrol.Settings.ControlSettingSave(sender, e);
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}

		private void MyFilterTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				LoadData();
			}
			catch (Exception f)
			{
				MessageBox.Show(f.Message);
			}
		}
	}
}
