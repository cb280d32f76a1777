/*
 * Lets the user pick a Schütze from a filterable grid and edit that Schütze's results for the
 * active Anlass, with one tab for each Stich of that Anlass. The constructor builds the tabs once
 * and keeps each tab's MyStichResultat in _stichList. Each later selection goes through
 * FillEditControl, which points every one of those controls at the chosen Schütze. _keyValue holds
 * the Schütze key currently shown, and while it is -99 the edit panel stays disabled.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Drucken;
using Wellavik.Kontrol;

namespace Wellavik.Forms
{
    public partial class FormResultat : Form
    {
        /// <summary>
        /// Fetched once in the constructor; when it is null, no tabs are built and _stichList stays
        /// empty.
        /// </summary>
        private readonly Anlass? _anlass;

        /// <summary>
        /// Key of the Schütze shown in the edit panel; -99 means nothing is selected, and
        /// FillEditControl checks for it.
        /// </summary>
        private int _keyValue = -99;
        /// <summary>
        /// Maps the tab index (0, 1, 2, ...) to the result control on that tab.
        /// </summary>
        private readonly Dictionary<int, MyStichResultat> _stichList = [];

        public FormResultat()
        {
            InitializeComponent();
            try
            {
                _anlass = AnlassRepository.GetAktive();
                _stichList.Clear();
                InitTabControl();
            }
            catch { throw; }
        }

        private void InitTabControl()
        {
            try
            {
                if (_anlass == null) return;
                TcStiche.TabPages.Clear();

                int i = 0;
                foreach (AnlassStich ast in AnlassStichRepository.GetAllStiche(_anlass.AnlassId))
                {
                    TabPage t;
                    using (Stich? s = StichRepository.GetByKey(ast.StichId))
                    {
                        t = new()
                        {
                            Name = $"MyTabPage_{i}",
                            TabIndex = i,
                            UseVisualStyleBackColor = true,
                            Text = s!.StichName,
                            Tag = s.StichId
                        };

                        // Each tab gets one result control that fills the page, stored under the
                        // same index i so FillEditControl can reach it without walking the tab
                        // pages.
                        MyStichResultat sr = new(s)
                        {
                            Dock = DockStyle.Fill,
                            TabIndex = 0,
                            Name = $"MyStichOnTab_{i}"
                        };
                        t.Controls.Add(sr);
                        _stichList.Add(i, sr);
                    }
                    TcStiche.TabPages.Add(t);

                    i++;
                };

            }
            catch { throw; }
        }

        private void FormResultat_Load(object sender, EventArgs e)
        {
            try
            {
                Settings.ControlSettingLoad(sender, e);

                // Stays disabled until FillEditControl receives a real key from the grid
                // selection.
                PanEdit.Enabled = false;
                DgvList.InitColumns(SchützeRepository.GetAll(TxtFilter.Text.Trim()));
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

        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MyFilterTimer.Stop();
                // Stop followed by Start restarts the 500 ms interval, so typing "abc" quickly
                // leads to one reload 500 ms after the last key, not three.
                MyFilterTimer.Start();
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
                // Stopping here makes the timer fire only once per burst of typing, and also
                // covers reloads started by the button.
                MyFilterTimer.Stop();

                // Reset before rebinding so the row selected in the new grid is treated as a fresh
                // selection.
                _keyValue = -99;
                DgvList.DataSource = SchützeRepository.GetAll(TxtFilter.Text.Trim());
                FillEditControl(DgvList.GetKeyValue());
            }
            catch { throw; }
            finally
            {
                DgvList.Enabled = true;
            }
        }

        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips the reload when the clicked row belongs to the Schütze already shown.
                if (_keyValue != DgvList.GetKeyValue())
                    CellChange();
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

        private void CellChange()
        {
            try
            {
                int wert = DgvList.GetKeyValue();
                Console.WriteLine("neue selektion {0}", wert);
                FillEditControl(wert);
            }
            catch { throw; }
        }

        private void FillEditControl(int keyValue)
        {
            try
            {
                _keyValue = keyValue;
                PanEdit.Enabled = false;

                // With no selection the panel stays disabled and the tabs keep their earlier
                // content.
                if (keyValue == -99) return;

                using (Schütze? s = SchützeRepository.GetByKey(_keyValue))
                {
                    // Null-conditional access leaves the name parts empty if no Schütze has this
                    // key.
                    LblPanEdit.Text = $"Resultat bearbeiten ({s?.Anrede} {s?.Vorname} {s?.Name})";
                }

                foreach (KeyValuePair<int, MyStichResultat> kvp in _stichList)
                {
                    // All tabs reload for the same Anlass and Schütze, so they never show
                    // different people.
                    kvp.Value.InitResultat(_anlass!.AnlassId, _keyValue);
                }
                PanEdit.Enabled = true;
            }
            catch { throw; }
        }

        private void FormResultat_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnDrucken_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints whatever _keyValue holds, which is -99 when no row is selected.
                Drucken.Drucken.SchützeDrucken(_keyValue);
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
    }

}
