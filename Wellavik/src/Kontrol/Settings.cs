/*
 * Keeps database connection settings and per-form window layout in settings.ini through one static
 * INIFile handle. LoadDBConnection writes default database values when the "Datenbank" marker key
 * is missing, then parses the stored strings into ConnectionConfigSingelton. ControlSettingLoad
 * and ControlSettingSave take a form as sender and read or write a section named after that form,
 * recursing through its controls to handle Splitter positions. Flags are stored as "1" or "0" and
 * numbers as decimal strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Wellavik.Data;

namespace Wellavik.Kontrol
{
	public static class Settings
	{
		/// <summary>
		/// Shared handle assigned by SetFileInfo; the public methods other than the two
		/// SaveDBConnection overloads assign it first, so those overloads need an earlier
		/// LoadDBConnection or form handler call.
		/// </summary>
		static Nocksoft.IO.ConfigFiles.INIFile iniFile;

		/// <summary>
		/// File Info setzen
		/// </summary>
		static private void SetFileInfo()
		{
			try
			{
				iniFile = new Nocksoft.IO.ConfigFiles.INIFile("settings.ini", true);
			}
			catch
			{
				throw;
			}
			 
		}

		#region Datenbank
		/// <summary>
		/// Datenbank Settings in initfile speichern
		/// </summary>
		static public void SaveDBConnection()
		{
			try
			{
				// prüfen, ob Section schon besthet
				if (iniFile.GetValue("Datenbank", "Datenbank") == null)
				{
					// Default flags of "1" read back as true, because LoadDBConnection treats any
					// nonzero number as true.
					iniFile.SetValue("Datenbank", "DbName", "Schiessen.db3");
					iniFile.SetValue("Datenbank", "DbPfad", @"./");
					iniFile.SetValue("Datenbank", "CommandTimeout", "60");
					iniFile.SetValue("Datenbank", "IstAdmin", "1");
					iniFile.SetValue("Datenbank", "MitAutoBackup", "1");
					iniFile.SetValue("Datenbank", "Datenbank", "Datenbank");
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Datenbank Settings in initfile speichern
		/// </summary>
		static public void SaveDBConnection(string dbName, string dbPfad, int commandTimeout, bool istAdmin, bool mitAutoBackup)
		{
			try
			{
				// Writes unconditionally but does not set the "Datenbank" marker, so if the
				// section never had the marker, the next LoadDBConnection replaces these values
				// with the defaults.
				iniFile.SetValue("Datenbank", "DbName", dbName);
				iniFile.SetValue("Datenbank", "DbPfad", dbPfad);
				iniFile.SetValue("Datenbank", "CommandTimeout", commandTimeout.ToString());
				iniFile.SetValue("Datenbank", "IstAdmin", istAdmin ? "1" : "0");
				iniFile.SetValue("Datenbank", "MitAutoBackup", mitAutoBackup ? "1" : "0");
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Datenbankverbindung laden 
		/// </summary>
		static public void LoadDBConnection()
		{
			string dbName;
			string dbPfad;
			string commandTimeout;
			string istAdmin;
			string mitAutoBackup;
			try
			{
				SetFileInfo();
				// Wenn nicht vorhanden, dann default settings speichern
				if (iniFile.GetValue("Datenbank", "Datenbank") == null)
				{
					// Runs only when the marker is absent, so values already stored are kept.
					SaveDBConnection();
				}
				dbName = iniFile.GetValue("Datenbank", "DbName");
				dbPfad = iniFile.GetValue("Datenbank", "DbPfad");
				commandTimeout = iniFile.GetValue("Datenbank", "CommandTimeout");

				istAdmin = iniFile.GetValue("Datenbank", "IstAdmin");

				mitAutoBackup = iniFile.GetValue("Datenbank", "MitAutoBackup");

				// A stored "2" also reads as true, while a non-numeric value makes int.Parse
				// throw, and the exception is rethrown to the caller.
				ConnectionConfigSingelton.Instance.MitAutoBackup = int.Parse(mitAutoBackup) != 0;
				ConnectionConfigSingelton.Instance.IstAdmin = int.Parse(istAdmin) != 0;
				ConnectionConfigSingelton.Instance.DBPfadInfo =  new DirectoryInfo($@"{dbPfad}");
				// The folder and the file name are joined with a separator whether or not the
				// stored DbPfad ends in one; the default "./" resolves to the working directory.
				ConnectionConfigSingelton.Instance.DBFileInfo = new FileInfo(Path.Combine(ConnectionConfigSingelton.Instance.DBPfadInfo.FullName, dbName));

				// The absolute path of the database file fills the format placeholder of
				// ConstConnectionString.
				ConnectionConfigSingelton.Instance.ConnectionString = string.Format(ConnectionConfigSingelton.Instance.ConstConnectionString, ConnectionConfigSingelton.Instance.DBFileInfo.FullName);

				ConnectionConfigSingelton.Instance.CommandTimeOut = int.Parse(commandTimeout);
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion

		#region Form
		/// <summary>
		/// Form Load 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		static public void ControlSettingLoad(object sender, EventArgs e)
		{
			string tempValue;
			string tempValue2;
			Size size;
			Point loc;
			FormWindowState fw;

			try
			{
				SetFileInfo();

				var form = sender as Form;

				// "FormName" is written last by ControlSettingSave, so a form with no saved
				// section keeps its designer layout.
				if (iniFile.GetValue(form.Name, "FormName") != null)
				{
					tempValue = iniFile.GetValue(form.Name, "WindowState");
					// WindowState is stored as the integer value of the enum.
					fw = (FormWindowState)int.Parse(tempValue);
					tempValue = iniFile.GetValue(form.Name, "Width");
					tempValue2 = iniFile.GetValue(form.Name, "Height");
					size = new Size(int.Parse(tempValue), int.Parse(tempValue2));

					tempValue = iniFile.GetValue(form.Name, "LocationX");
					tempValue2 = iniFile.GetValue(form.Name, "LocationY");
					loc = new Point(int.Parse(tempValue), int.Parse(tempValue2));

					form.WindowState = fw;
					form.Location = loc;
					// Size is skipped for a maximized form; the stored size is the restore size
					// taken by ControlSettingSave.
					if (form.WindowState != FormWindowState.Maximized)
					{
						form.Size = size;
					}

					// Only top-level controls are visited here; LoadSplitter descends into their
					// children.
					foreach (Control item in form.Controls)
					{
						LoadSplitter(form, item);
					}
				}

			}
			catch
			{
				throw;
			}

		}

		/// <summary>
		/// Position des Splitters setzen
		/// </summary>
		/// <param name="form"></param>
		/// <param name="control"></param>
		static private void LoadSplitter(Form form, Control control)
		{
			try
			{
				// Children are handled first and then the control itself, so Splitters at any
				// depth are reached.
				foreach (Control ctrl in control.Controls)
				{
					LoadSplitter(form, ctrl);
				}

				// The exact type is compared, so classes derived from Splitter are not restored; a
				// Splitter without a stored value keeps its current position.
				if (control.GetType() == typeof(Splitter))
				{
					var tempValue = iniFile.GetValue(form.Name, control.Name);
					if (tempValue != null)
					{
						(control as Splitter).SplitPosition = int.Parse(tempValue);
					}
				}

				
			}
			catch
			{

				throw;
			}
		}

		/// <summary>
		/// Position des Splitters speichern
		/// </summary>
		/// <param name="form"></param>
		/// <param name="control"></param>
		static private void SaveSplitter(Form form, Control control)
		{
			try
			{
				foreach (Control ctrl in control.Controls)
				{
					SaveSplitter(form, ctrl);
				}

				if (control.GetType() == typeof(Splitter))
				{
					// The key is the Splitter's Name within the form's section, so two Splitters
					// with the same Name share one key and the one visited last wins.
					iniFile.SetValue(form.Name, control.Name, (control as Splitter).SplitPosition.ToString());
				}
			}
			catch
			{

				throw;
			}

		}

		/// <summary>
		/// Form Save
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		static public void ControlSettingSave(object sender, FormClosingEventArgs e)
		{
			Size groesse;
			Point Punkt;
			FormWindowState fw;

			try
			{
				SetFileInfo();
				var form = sender as Form;
				// Outside the Normal state, RestoreBounds supplies the normal-state size and
				// location, so a form closed while maximized keeps its earlier normal size for
				// later use.
				if (form.WindowState == FormWindowState.Normal)
				{
					groesse = form.Size;
					Punkt = form.Location;
				}
				else
				{
					groesse = form.RestoreBounds.Size;
					Punkt = form.RestoreBounds.Location;
				}

				// A form closed while minimized is stored as Normal, so it does not start minimized.
				fw = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState;

				iniFile.SetValue(form.Name, "WindowState", ((int)fw).ToString());
				iniFile.SetValue(form.Name, "Height", groesse.Height.ToString());
				iniFile.SetValue(form.Name, "Width", groesse.Width.ToString());
				iniFile.SetValue(form.Name, "LocationX", Punkt.X.ToString());
				iniFile.SetValue(form.Name, "LocationY", Punkt.Y.ToString());
				// Written last because ControlSettingLoad uses this key to decide whether to
				// restore the form.
				iniFile.SetValue(form.Name, "FormName", form.Name);

				//Alle Splitter
				foreach (Control item in form.Controls)
				{
					SaveSplitter(form, item);
				}
			}
			catch
			{

				throw;
			}

		}
		#endregion
	}
}
