/*
 * Shows a bound list in a DataGridView subclass as read-only, fill-sized columns, with only one
 * whole row selected at a time, and tracks rows by an integer key column. Each new list goes
 * through InitColumns, which lets the grid generate columns and then hides bookkeeping and key
 * columns. It also records the first key column and the first visible column. BackupCurrentCell,
 * RestoreCurrentCell, GetKeyValue and SelectByKeyValue read or move the current row through that
 * key, with -99 meaning no key. While StandardEnter is set, Enter, Up, Down and Tab go to the
 * parent's dialog key handling instead of moving within the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Wellavik.Kontrol
{
    public class MyDataGridView : DataGridView
    {
        /// <summary>
        /// InitColumns fills this only while it is null, so a name set by a caller, or one found
        /// for an earlier list, is kept across rebinding.
        /// </summary>
        private string _idColName;
        private string _firstVisibleColumn;
        /// <summary>
        /// Stays -1 until InitColumns finds a column that is not hidden; InitColumns moves the
        /// current cell only when this is above -1.
        /// </summary>
        private int _firstVisibleColumnNr = -1;
        /// <summary>
        /// -99 marks that no row key is saved, and RestoreCurrentCell then falls back to the first
        /// row.
        /// </summary>
        private int _backupKeyValue = -99;

        public MyDataGridView()
        {
            try
            {
                base.AllowUserToOrderColumns = false;
                base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                base.RowHeadersVisible = false;
                base.AllowUserToAddRows = false;
                base.AllowUserToDeleteRows = false;
                base.AllowUserToResizeRows = false;
                base.AutoGenerateColumns = false;
                base.MultiSelect = false;
                // The Enter, arrow and Tab routing to the parent is on by default.
                this.StandardEnter = true;
                this.Columns.Clear();
            }
            catch
            {
                throw;
            }
        }

        #region Public methodes und props

        public string IdColName
        {
            get
            {
                return _idColName;
            }
            set
            {
                _idColName = value;
            }
        }

        private int BackupKeyValue
        {
            get
            {
                return _backupKeyValue;
            }
            set
            {
                _backupKeyValue = value;
            }
        }

        /// <summary>
        /// Mono drops the generated columns, and with them every row, when a grid with
        /// AutoGenerateColumns off is given a new list, so each new list is bound through
        /// InitColumns.
        /// </summary>
        public new object DataSource
        {
            get => base.DataSource;
            // A null value passes through the cast. A value that is not an IEnumerable<object>,
            // such as a list of value types, throws InvalidCastException.
            set => InitColumns((IEnumerable<object>)value);
        }

        /// <summary>
        /// Mono binds the list again when the grid's window is made (a grid on a tab page shown
        /// for the first time), so the columns are generated and set up again there.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Generation must be on before the base handler rebinds, or no columns are made;
            // InitColumns turns it off again.
            base.AutoGenerateColumns = true;
            base.OnHandleCreated(e);
            InitColumns((IEnumerable<object>)base.DataSource);
        }

        public void InitColumns(IEnumerable<object> tmpTable)
        {
            try
            {
                // Generation is on only for this one assignment, so later rebinding by the grid
                // itself does not add columns.
                base.AutoGenerateColumns = true;
                base.DataSource = tmpTable;
                base.AutoGenerateColumns = false;
                base.RowHeadersVisible = false;
                base.ColumnHeadersVisible = false;
                _firstVisibleColumnNr = -1;
                _firstVisibleColumn = null;
                // Example: with columns OrderId, CustomerId, Name and State, OrderId becomes the
                // key column if none is set yet, and Name at index 2 becomes the first visible
                // column. OrderId, CustomerId and State are hidden.
                foreach (DataGridViewColumn dgvCol in base.Columns)
                {
                    dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;

                    dgvCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvCol.ReadOnly = true;
                    if(dgvCol.Name == "Mutation")
                    {
                        dgvCol.Visible = false;
                    }
                    else if (dgvCol.Name == "State")
                    {
                        dgvCol.Visible = false;
                    }
                    else if (dgvCol.Name == "IsChanged")
                    {
                        dgvCol.Visible = false;
                    }
                    else if (dgvCol.Name.EndsWith("Id"))
                    {
                        dgvCol.Visible = false;
                        if (_idColName == null)
                        {
                            _idColName = dgvCol.Name;
                        }
                    }
                    else
                    {
                        if (_firstVisibleColumn == null)
                        {
                            _firstVisibleColumn = dgvCol.Name;
                            _firstVisibleColumnNr = dgvCol.Index;
                        }
                    }
                }
                // With no rows, or with every column hidden, the current cell is left as the grid
                // set it.
                if (base.Rows.Count > 0 && _firstVisibleColumnNr > -1)
                {
                    base.CurrentCell = base[_firstVisibleColumnNr, 0];
                }
            }
            catch
            {
                throw;
            }
        }

        public void BackupCurrentCell()
        {
            try
            {
                if (base.CurrentCell != null)
                {
                    // The unboxing cast needs the key column to hold int values and _idColName to
                    // be set.
                    this.BackupKeyValue = (int)base.Rows[base.CurrentCell.RowIndex].Cells[_idColName].Value;
                }
                else
                {
                    this.BackupKeyValue = -99;
                }
            }
            catch
            {
                throw;
            }
        }

        public void RestoreCurrentCell()
        {
            try
            {
                if (this.BackupKeyValue != -99)
                {
                    // If the saved key is no longer in the list, the selection falls back to the
                    // first row.
                    if (this.SelectByKeyValue(this.BackupKeyValue) == -99)
                    {
                        if (base.Rows.Count > 0) base.CurrentCell = base[_firstVisibleColumnNr, 0];
                    }
                }
                else
                {
                    if (base.Rows.Count > 0) base.CurrentCell = base[_firstVisibleColumnNr, 0];
                }
            }
            catch
            {
                throw;
            }
        }

        public int GetKeyValue()
        {
            try
            {
                // Returns -99 when there is no current cell, no key column or no rows.
                if (base.CurrentCell != null && _idColName != null)
                {
                    if (base.Rows.Count > 0)
                    {
                        return (int)base.Rows[base.CurrentCell.RowIndex].Cells[_idColName].Value;
                    }
                    else
                    {
                        return -99;
                    }
                }
                else
                {
                    return -99;
                }
            }
            catch
            {
                throw;
            }
        }

        public int SelectByKeyValue(int keyValue)
        {
            try
            {
                // A linear scan that stops at the first row whose key matches. Example: key 7
                // found in row 3 makes row 3's first visible cell current and returns 7.
                for (int rc = 0; rc < base.Rows.Count; rc++)
                {
                    if ((int)base.Rows[rc].Cells[_idColName].Value == keyValue)
                    {
                        base.CurrentCell = base.Rows[rc].Cells[_firstVisibleColumn];
                        return keyValue;
                    }
                }
                return -99;
            }
            catch
            {
                throw;
            }
        }

        //Handel Key-Events to cancel implicit Enter-Function and return to Parent-Key-Handler
        [Category("Behavior")]
        [Description("Disable default edit/advance to next row behavior of of the Enter key.")]
        public bool StandardEnter { get; set; }
        /// <summary>
        /// Returning false means these keys are not input keys, so they reach ProcessDialogKey
        /// instead of the grid's own navigation. The match is exact, so Shift+Tab carries a
        /// modifier and goes to the base.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (StandardEnter && keyData == Keys.Enter)
                return false;
            else if (StandardEnter && keyData == Keys.Up)
                return false;
            else if (StandardEnter && keyData == Keys.Down)
                return false;
            else if (StandardEnter && keyData == Keys.Tab)
                return false;
            else
                return base.IsInputKey(keyData);
        }
        /// <summary>
        /// ProcessDialogKey is protected, so it can't be called on another control directly. Invoke
        /// dispatches virtually, so the parent's own override handles the key.
        /// </summary>
        private static readonly MethodInfo _control_ProcessDialogKey =
            typeof(System.Windows.Forms.Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// For the four routed keys, the grid's own handling is skipped. The parent's result is
        /// returned, or false when there is no parent.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (StandardEnter && keyData == Keys.Enter) 
                return this.Parent != null && (bool)_control_ProcessDialogKey.Invoke(this.Parent, new object[] { keyData });
            else if (StandardEnter && keyData == Keys.Up) 
                return this.Parent != null && (bool)_control_ProcessDialogKey.Invoke(this.Parent, new object[] { keyData });
            else if (StandardEnter && keyData == Keys.Down) 
                return this.Parent != null && (bool)_control_ProcessDialogKey.Invoke(this.Parent, new object[] { keyData });
            else if (StandardEnter && keyData == Keys.Tab) 
                return this.Parent != null && (bool)_control_ProcessDialogKey.Invoke(this.Parent, new object[] { keyData });
            else
                return base.ProcessDialogKey(keyData);
        }

        #endregion
    }
}
