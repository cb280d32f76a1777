using System;
using System.Windows.Forms;
using Wellavik.Data;

namespace Wellavik.Forms;

public partial class FormDBConnection : Form
{
    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public FormDBConnection() => InitializeComponent();

    #endregion

    #region Events

    #region Form

    /// <summary>
    /// Form Load: shows the database settings of settings.ini
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void FormDBConnection_Load(object sender, EventArgs e)
    {
        try
        {
            Kontrol.Settings.ControlSettingLoad(sender, e);
            Kontrol.Settings.LoadDBConnection();
            TxtDbName.Text = ConnectionConfigSingelton.Instance.DBFileInfo.Name;
            TxtDbPfad.Text = ConnectionConfigSingelton.Instance.DBPfadInfo.ToString();
            TxtCommandTimeOut.Text = ConnectionConfigSingelton.Instance.CommandTimeOut.ToString();
            ChkIstAdmin.Checked = ConnectionConfigSingelton.Instance.IstAdmin;
            ChkMitAutoBackup.Checked = ConnectionConfigSingelton.Instance.MitAutoBackup;
        }
        catch (Exception ex)
        {
            _ = MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Form Closing
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">FormClosingEventArgs</param>
    private void FormDBConnection_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            Kontrol.Settings.ControlSettingSave(sender, e);
        }
        catch (Exception ex)
        {
            _ = MessageBox.Show(ex.Message);
        }
    }

    #endregion Form

    #region Button

    /// <summary>
    /// Button Speichern Click: writes the settings to settings.ini, they apply on the next start
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnSpeichern_Click(object sender, EventArgs e)
    {
        try
        {
            Kontrol.Settings.SaveDBConnection(TxtDbName.Text, TxtDbPfad.Text, int.Parse(TxtCommandTimeOut.Text), ChkIstAdmin.Checked, ChkMitAutoBackup.Checked);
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
    private void BtnSchliesen_Click(object sender, EventArgs e)
    {
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            _ = MessageBox.Show(ex.Message);
        }
    }

    #endregion Button

    #endregion Events
}
