/*
 * Shows Verein records from VereinRepository in a grid, filtered by the text box, and returns the
 * chosen record's key through the form's Tag. The constructor seeds Tag with the given id. Load
 * restores the saved window settings, builds the grid columns and binds the rows. After that,
 * every selection change writes the grid's key value into Tag. Zuweisen closes with Tag as it
 * stands, Schliessen clears it first, and FormClosing saves the settings on both paths.
 */
using Wellavik.Data.Repository;
using Wellavik.Kontrol;
using System;
using System.Drawing.Drawing2D;
using System.Text.Json;
using System.Windows.Forms;

namespace Wellavik.Dialog
{
    public class FormDialogVerein : Form
    {
        #region Datamemberevent

        /// <summary>
        /// The id passed to the constructor. Its only use is to give Tag its starting value.
        /// </summary>
        int _vereinId;

        #endregion // Datamemberevent


        #region Memberfunktion

        /// <summary>
        /// Rebinding the grid raises SelectionChanged, so the current cell is saved before and
        /// restored after to keep the selection across reloads.
        /// </summary>
        void LoadData()
        {
            try
            {
                //Tag für load zwischenspeichern
                DgvList.BackupCurrentCell();

                //Grid zuweisen
                DgvList.DataSource = VereinRepository.GetAll(TxtFilter.Text.Trim());

                //Tag zurückladen 
                DgvList.RestoreCurrentCell();
            }
            catch
            {
                // Rethrows unchanged, so each calling event handler reports the message in its own
                // MessageBox.
                throw;
            }
        }



        #endregion // Memberfunktion

        #region Event

        //load
        private void FormDialogVerein_Load(object sender, EventArgs e)
        {
            try
            {
                //Settings load
                Wellavik.Kontrol.Settings.ControlSettingLoad(sender, e);
                // Columns are set up once here, so LoadData only rebinds the data.
                DgvList.InitColumns(VereinRepository.GetAll("$####Hallo####$" ));
                // Binds the first rows using the current filter text, which also runs the backup
                // and restore of the current cell.
                LoadData();
            }
            catch (Exception ex)
            {
                // A load error is only shown, and the form still opens, possibly with an empty
                // grid.
                MessageBox.Show(ex.Message);
            }
        }

        //close
        private void BtnSchliesen_Click(object sender, EventArgs e)
        {
            // A null Tag means nothing was assigned. Assign closes without touching Tag.
            this.Tag = null;
            this.Close();
        }

        //filter changed
        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every keystroke queries the repository again. The filter is trimmed, so outer
                // spaces give the same result.
                LoadData();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        //Refresh
        private void BtnAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds with the unchanged filter, which picks up repository changes made since
                // the last load.
                LoadData();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void CellChange()
        {
            try
            {
                // Whatever is selected last stays in Tag when the dialog closes by Assign.
                Tag = DgvList.GetKeyValue();
                // Writes the new key to the console for tracing. The returned result depends only
                // on Tag.
                Console.WriteLine("neue selektion {0}", Tag.ToString());
                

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
                // Rebinding in LoadData raises this event too, so each reload may rewrite Tag with
                // the key of the restored row.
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
                // Compared as text because Tag may hold the int from the constructor or whatever
                // GetKeyValue returns. The selection is rewritten only when the clicked row's key
                // differs.
                if (Tag .ToString()  !=( DgvList.GetKeyValue().ToString()))
                {
                    // CellClick also fires when the user clicks the row that is already selected,
                    // where SelectionChanged may not fire. The comparison avoids a redundant
                    // rewrite in that case.
                    CellChange();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Zuweisen
        private void BtnZuweisen_Click(object sender, EventArgs e)
        {
            // Leaves Tag unchanged, so it holds the last selected key, or the constructor's id if
            // no selection change has happened.
            this.Close();
        }

        /// <summary>
        /// Both buttons close the form through here, so the window settings are saved on every way
        /// out.
        /// </summary>
        private void FormDialogVerein_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Settings sichern
                Wellavik.Kontrol.Settings.ControlSettingSave(sender, e);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion // Event
        public FormDialogVerein(int vereinId)
        {
            // The controls and their event wiring exist only after this call, so the grid and
            // filter can be used only from here on.
            InitializeComponent();
            _vereinId=   vereinId;
            // Tag carries the dialog's result. It starts as the given id and is replaced by the
            // selected row's key on each selection change.
            this.Tag = _vereinId;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-control components, hence the
            // null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogVerein));
            this.TlpCommand = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSchliesen = new System.Windows.Forms.Button();
            this.BtnZuweisen = new System.Windows.Forms.Button();
            this.BtnAktualisieren = new System.Windows.Forms.Button();
            this.PanFilter = new System.Windows.Forms.Panel();
            this.TxtFilter = new System.Windows.Forms.TextBox();
            this.LblFilter = new System.Windows.Forms.Label();
            this.DgvList = new Wellavik.Kontrol.MyDataGridView();
            this.TlpCommand.SuspendLayout();
            this.PanFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // TlpCommand
            // 
            this.TlpCommand.ColumnCount = 4;
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpCommand.Controls.Add(this.BtnSchliesen, 3, 0);
            this.TlpCommand.Controls.Add(this.BtnZuweisen, 2, 0);
            this.TlpCommand.Controls.Add(this.BtnAktualisieren, 0, 0);
            this.TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TlpCommand.Location = new System.Drawing.Point(0, 212);
            this.TlpCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TlpCommand.Name = "TlpCommand";
            this.TlpCommand.RowCount = 1;
            this.TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.Size = new System.Drawing.Size(386, 68);
            this.TlpCommand.TabIndex = 2;
            // 
            // BtnSchliesen
            // 
            this.BtnSchliesen.Location = new System.Drawing.Point(265, 4);
            this.BtnSchliesen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSchliesen.Name = "BtnSchliesen";
            this.BtnSchliesen.Size = new System.Drawing.Size(117, 60);
            this.BtnSchliesen.TabIndex = 2;
            this.BtnSchliesen.Text = "Schliessen";
            this.BtnSchliesen.UseVisualStyleBackColor = true;
            this.BtnSchliesen.Click += new System.EventHandler(this.BtnSchliesen_Click);
            // 
            // BtnZuweisen
            // 
            this.BtnZuweisen.Location = new System.Drawing.Point(141, 4);
            this.BtnZuweisen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnZuweisen.Name = "BtnZuweisen";
            this.BtnZuweisen.Size = new System.Drawing.Size(118, 60);
            this.BtnZuweisen.TabIndex = 0;
            this.BtnZuweisen.Text = "Zuweisen";
            this.BtnZuweisen.UseVisualStyleBackColor = true;
            this.BtnZuweisen.Click += new System.EventHandler(this.BtnZuweisen_Click);
            // 
            // BtnAktualisieren
            // 
            this.BtnAktualisieren.Location = new System.Drawing.Point(3, 4);
            this.BtnAktualisieren.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAktualisieren.Name = "BtnAktualisieren";
            this.BtnAktualisieren.Size = new System.Drawing.Size(117, 60);
            this.BtnAktualisieren.TabIndex = 1;
            this.BtnAktualisieren.Text = "Aktualisieren";
            this.BtnAktualisieren.UseVisualStyleBackColor = true;
            this.BtnAktualisieren.Click += new System.EventHandler(this.BtnAktualisieren_Click);
            // 
            // PanFilter
            // 
            this.PanFilter.Controls.Add(this.TxtFilter);
            this.PanFilter.Controls.Add(this.LblFilter);
            this.PanFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanFilter.Location = new System.Drawing.Point(0, 0);
            this.PanFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanFilter.Name = "PanFilter";
            this.PanFilter.Size = new System.Drawing.Size(386, 48);
            this.PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            this.TxtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFilter.Location = new System.Drawing.Point(54, 8);
            this.TxtFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtFilter.Name = "TxtFilter";
            this.TxtFilter.Size = new System.Drawing.Size(325, 26);
            this.TxtFilter.TabIndex = 1;
            this.TxtFilter.TextChanged += new System.EventHandler(this.TxtFilter_TextChanged);
            // 
            // LblFilter
            // 
            this.LblFilter.AutoSize = true;
            this.LblFilter.Location = new System.Drawing.Point(3, 11);
            this.LblFilter.Name = "LblFilter";
            this.LblFilter.Size = new System.Drawing.Size(44, 20);
            this.LblFilter.TabIndex = 0;
            this.LblFilter.Text = "Filter";
            // 
            // DgvList
            // 
            this.DgvList.AllowUserToAddRows = false;
            this.DgvList.AllowUserToDeleteRows = false;
            this.DgvList.AllowUserToResizeRows = false;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.IdColName = null;
            this.DgvList.Location = new System.Drawing.Point(0, 48);
            this.DgvList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.Height = 24;
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(386, 164);
            this.DgvList.TabIndex = 1;
            this.DgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellClick);
            this.DgvList.SelectionChanged += new System.EventHandler(this.DgvList_SelectionChanged);
            // 
            // FormDialogVerein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 280);
            this.Controls.Add(this.DgvList);
            this.Controls.Add(this.PanFilter);
            this.Controls.Add(this.TlpCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(408, 336);
            this.Name = "FormDialogVerein";
            this.Text = "Verein zuweisen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDialogVerein_FormClosing);
            this.Load += new System.EventHandler(this.FormDialogVerein_Load);
            this.TlpCommand.ResumeLayout(false);
            this.PanFilter.ResumeLayout(false);
            this.PanFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TlpCommand;
        private System.Windows.Forms.Button BtnZuweisen;
        private System.Windows.Forms.Button BtnSchliesen;
        private System.Windows.Forms.Button BtnAktualisieren;
        private System.Windows.Forms.Panel PanFilter;
        private System.Windows.Forms.TextBox TxtFilter;
        private System.Windows.Forms.Label LblFilter;
        /// <summary>
        /// Project grid type that supplies InitColumns, BackupCurrentCell, RestoreCurrentCell and
        /// GetKeyValue, which the handlers above rely on.
        /// </summary>
        private Wellavik.Kontrol.MyDataGridView DgvList;

        private System.ComponentModel.IContainer components = null;
    }
}
