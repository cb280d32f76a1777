/*
 * Lets the user link entries to the record given by `anlassId`. The left grid lists entries
 * returned by `GetAllSticheNotUsed` for the filter text, and the right grid lists those returned
 * by `GetAllSticheBy`. Adding saves a new `AnlassStich` row keyed by
 * `DBGeneralRepository.GetNewKey`, and removing loads the selected link, marks it `Deleted` and
 * saves it. Both actions then reload both grids through `LoadData`. Control settings are loaded on
 * `Load` and saved on `FormClosing`, and every event handler shows any exception as a message box.
 */
using System;
using System.Windows.Forms;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using Wellavik.Kontrol;
namespace Wellavik.Dialog
{
    public partial class FormAnlassStich : Form
    {
        // Variablen
        private readonly int _anlassId;

        // Konstanten
        private const string tableName = "AnlassStich";
        /// <summary>
        /// `columnKeyName` and `tableName` are passed together to `GetNewKey` when a new link row
        /// is created in `AddStich`.
        /// </summary>
        private const string columnKeyName = "AnlassStichId";

        public FormAnlassStich(int anlassId)
        {
            InitializeComponent();
            // `_anlassId` is readonly, so the form stays bound to one record; every query, insert
            // and lookup below uses it.
            _anlassId = anlassId;
        }

        private void FormAnlassStich_Load(object sender, EventArgs e)
        {
            try
            {
                Settings.ControlSettingLoad(sender, e);
                // The first fill goes through `InitColumns`, while later refreshes only replace
                // `DataSource` in `LoadData`.
                DgvList.InitColumns(AnlassStichRepository.GetAllSticheNotUsed(_anlassId, TxtFilter.Text));
                DgvAnlassStich.InitColumns(AnlassStichRepository.GetAllSticheBy(_anlassId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadData()
        {
            try
            {
                // Each grid's reload is bracketed by `BackupCurrentCell` before and
                // `RestoreCurrentCell` after the new `DataSource` is assigned, so the restore must
                // stay after the assignment.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = AnlassStichRepository.GetAllSticheNotUsed(_anlassId, TxtFilter.Text);
                DgvList.RestoreCurrentCell();

                DgvAnlassStich.BackupCurrentCell();
                DgvAnlassStich.DataSource = AnlassStichRepository.GetAllSticheBy(_anlassId);
                DgvAnlassStich.RestoreCurrentCell();
            }
            catch
            {
                // The rethrow leaves error display to the callers; every caller of `LoadData`
                // wraps it in its own try/catch.
                throw;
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
                // Every text change reloads both grids, passing the current filter text to the
                // left grid's query.
                LoadData();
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

        private void CellChange()
        {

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


        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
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

        private void DgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellChange();
                // `AddStich` uses the double-clicked row as the left grid's current row through
                // `GetKeyValue`.
                AddStich();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void AddStich()
        {
            try
            {
                // No insert happens once the right grid holds two rows. User-added rows are
                // disabled, so `Rows.Count` counts only data rows. For example, with 2 linked
                // entries the method returns without saving.
                if (DgvAnlassStich.Rows.Count >= 2)
                {
                    return;
                }
                // Erfassen
                using (AnlassStich entity = new()
                {
                    AnlassStichId = DBGeneralRepository.GetNewKey(columnKeyName, tableName),
                    StichId = DgvList.GetKeyValue(),
                    AnlassId = _anlassId,
                    State = DataActions.Added,
                })
                {
                    // State Added makes Save insert the entity. The entity is disposed when the
                    // using block ends.
                    AnlassStichRepository.Save(entity);
                }
                // DataLoad
                LoadData();
            }
            catch (Exception ex)
            {
                // `AddStich` reports its own errors, so the handlers that call it rarely see an
                // exception.
                MessageBox.Show(ex.Message);
            }
        }

        private void RemoveStich()
        {
            try
            {
                if (DgvAnlassStich.Rows.Count == 0)
                {
                    // With an empty right grid there is no selected key, so the lookup is skipped.
                    return;
                }
                // Select & Update
                using (AnlassStich entity = AnlassStichRepository.GetAnlassStichBy(_anlassId, DgvAnlassStich.GetKeyValue()))
                {
                    // The row is removed by marking the loaded entity as Deleted and saving it.
                    entity.State = DataActions.Deleted;
                    // The entity to delete is found by `_anlassId` together with the key of the
                    // right grid's selected row.
                    AnlassStichRepository.Save(entity);
                }
                // DataLoad
                LoadData();
            }
            catch (Exception ex)
            {
                // `LoadData` runs only after `Save` succeeds, so both grids show the state after
                // the delete.
                MessageBox.Show(ex.Message);
            }
        }

        private void DgvAnlassStich_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                RemoveStich();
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
                RemoveStich();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnHinzufügen_Click(object sender, EventArgs e)
        {
            try
            {
                AddStich();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FormAnlassStich_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // This is the counterpart of `ControlSettingLoad` in `FormAnlassStich_Load`.
                Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
