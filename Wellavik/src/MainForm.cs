/*
 * MDI main window whose menu opens child forms, tiles or cascades them, prints statistics,
 * constructs CreateCSVRangliste, and imports or exports the Verein, Gruppe and Schütze workbooks
 * stored beside the database file. Load restores control settings and, when auto-backup is
 * configured, starts a timer that calls DB.BackupDB every 600000 ms (ten minutes). Closing saves
 * settings, runs one more backup, then closes each child. Most handlers catch exceptions and show
 * the message in a message box instead of letting them escape.
 */
using Wellavik.Drucken;
using Wellavik.Kontrol;
using Wellavik.Data;
using Wellavik.Data.ExportImport;
using System.IO;
using Wellavik.Data.Repository;

namespace Wellavik
{

    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object? sender, EventArgs e)
        {
            try
            {
                Kontrol.Settings.ControlSettingLoad(sender, e);
                // If ControlSettingLoad throws, control jumps to the catch and the backup timer is
                // never started for this session.
                if (ConnectionConfigSingelton.Instance.MitAutoBackup==true)
                {
                    MyBackupTimer.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MainForm_Shown(object? sender, EventArgs e)
        {

        }

        private void MnuItBeenden_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by every settings, DBConnection, Schütze, Gruppe and Resultat item. The target
        /// form comes from the sender's Name, not its visible Text.
        /// </summary>
        private void MnuItFormStart_Click(object sender, EventArgs e)
        {
            try
            {
                var item = (ToolStripMenuItem)sender;
                // Strips the five-character "MnuIt" prefix, so "MnuItVerein" opens "FormVerein" in
                // Wellavik.Forms. Renaming a menu item changes which form it opens.
                FindeChild(string.Concat("Form", item.Name.Substring(5, item.Name.Length - 5)), "Wellavik.Forms");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItNebeneinander_Click(object sender, EventArgs e)
        {
            try
            {
                LayoutMdi(MdiLayout.TileVertical);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItUntereinander_Click(object sender, EventArgs e)
        {
            try
            {
                LayoutMdi(MdiLayout.TileHorizontal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItUebereinander_Click(object sender, EventArgs e)
        {
            try
            {
                LayoutMdi(MdiLayout.Cascade);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Settings are saved and a backup runs before the children close. If either
                // throws, the message is shown and this loop is skipped. The form still closes
                // because e.Cancel is never set.
                Kontrol.Settings.ControlSettingSave(sender, e);
                Data.Repository.DB.BackupDB();
                foreach (var item in MdiChildren)
                {
                    item.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            // Only writes a trace line to the console and changes no state.
            Console.WriteLine("MdiChildActivate");
        }

        /// <summary>
        /// Suche in der Form-Sammlung nach einem Child-Form
        /// <para>sollten man nicht in der Sammlung sein wird, die Instanz angelegt.</para>
        /// <param name="formName">Der Formname</param>
        /// <param name="nameSpace">Der Namespace</param>
        /// <seealso cref="Form"/>
        /// </summary>
        public void FindeChild(string formName, string nameSpace)
        {
            // Reuse depends on an open child's Name property equalling formName. If no child
            // matches, a new instance is created on every call.
            Form? form = null;
            try
            {
                Console.WriteLine("Starte Form" + nameSpace + "." + formName);
                foreach (Form childForm in MdiChildren)
                {
                    if (childForm.Name == formName)
                    {
                        form = childForm;
                        form.Focus();
                        form.BringToFront();
                        break;
                    }
                }
                if (form == null)
                {
                    try
                    {
                        // Type.GetType with a namespace-qualified name and no assembly part
                        // returns null when the type cannot be resolved. Activator.CreateInstance
                        // then throws on that null, and it also throws for a type without a public
                        // parameterless constructor. The name is logged and the exception rethrown
                        // to the caller, where MnuItFormStart_Click displays it.
                        form = (Form)Activator.CreateInstance((System.Type.GetType(nameSpace + "." + formName))!)!;
                    }
                    catch
                    {
                        Console.WriteLine(formName);
                        throw;
                    }
                    // Setting MdiParent before Show makes the form open inside this container
                    // rather than as a separate top-level window.
                    form.MdiParent = this;
                    form.Show();
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Fires only after MainForm_Load started the timer, then every 600000 ms. A failing backup
        /// shows a message box on each tick.
        /// </summary>
        private void MyBackupTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Data.Repository.DB.BackupDB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItStatistik_Click(object sender, EventArgs e)
        {
            try
            {
                Drucken.Drucken.StatistikDrucken();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItRangliste_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one has no try/catch, so an exception thrown by the
            // constructor escapes the click handler.
            new CreateCSVRangliste();
        }

        private void MnuItDataImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Each path joins DBFileInfo's directory, a backslash and a fixed file name, for
                // example a database directory of C:\Data gives C:\Data\Verein.xlsx. A null
                // DBFileInfo or Directory throws and is caught below. Imports run in sequence, so
                // a failure in Gruppe.xlsx leaves Verein.xlsx already imported and skips
                // Schütze.xlsx.
                ImportAlleDaten.AlleVereine(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Verein.xlsx"));
                ImportAlleDaten.AlleGruppen(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Gruppe.xlsx"));
                ImportAlleDaten.AlleSchützen(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Schütze.xlsx"));
                MessageBox.Show("Fertig", "Daten Import");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MnuItDataExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes to the same three paths that the import handler reads, so an export
                // replaces or creates the files that a later import would load.
                ExportAlleDaten.AlleVereine(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Verein.xlsx"));
                ExportAlleDaten.AlleGruppen(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Gruppe.xlsx"));
                ExportAlleDaten.AlleSchützen(new FileInfo(ConnectionConfigSingelton.Instance.DBFileInfo!.Directory!.FullName + @"\Schütze.xlsx"));
                MessageBox.Show("Fertig", "Daten Export");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
