using System;
using System.Windows.Forms;
using Wellavik.Data;
using Wellavik.Data.ExportImport;

namespace Wellavik.Forms;

public partial class FormDataExport : Form
{
    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public FormDataExport() => InitializeComponent();

    #endregion

    #region Events

    #region Button

    /// <summary>
    /// Button Verein Click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnVerein_Click(object sender, EventArgs e)
    {
        // Any failure, including one while building the path, is caught here and only shown in a
        // message box, so the window stays open.
        try
        {
            // The file goes next to the database file, and its name must stay "Verein.xlsx"
            // because the import window reads that exact name.
            ExportAlleDaten.AlleVereine((new System.IO.FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo.Directory.FullName + "\\Verein.xlsx")));
        }
        catch (Exception ex)
        {
            // Only the exception message is shown, and the export call's return value is
            // discarded.
            _ = MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Button Gruppe Click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnGruppe_Click(object sender, EventArgs e)
    {
        try
        {
            // "Gruppe.xlsx" must match the name the import window reads.
            ExportAlleDaten.AlleGruppen((new System.IO.FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo.Directory.FullName + "\\Gruppe.xlsx")));
        }
        catch (Exception ex)
        {
            _ = MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Button Schütze Click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnSchütze_Click(object sender, EventArgs e)
    {
        try
        {
            // "Schütze.xlsx" must match the import window's name, umlaut included.
            ExportAlleDaten.AlleSchützen((new System.IO.FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo.Directory.FullName + "\\Schütze.xlsx")));
        }
        catch (Exception ex)
        {
            _ = MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Button Schliesen Click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnSchliesen_Click(object sender, EventArgs e) => Close();

    #endregion Button

    #endregion Events
}
