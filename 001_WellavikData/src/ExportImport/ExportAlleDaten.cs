using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Wellavik.Data.ExportImport
{
    /// <summary>
    /// Writes each entity list to an xlsx sheet with one string column per public read/write
    /// property. The key, State and Mutation are left out so that the import can assign new keys.
    /// </summary>
    public class ExportAlleDaten
    {
        const Boolean withHeaderLine = true;

        /// <summary>
        /// Throws when src has no property with that name.
        /// </summary>
        public static object GetPropValue(object src, string propName)
        {
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }

        public static void AlleGruppen(FileInfo saveName)
        {
            // Vorhandene Datei löschen
            if (saveName.Exists) saveName.Delete();

            // A null search text returns all groups.
            IEnumerable<Gruppe> gruppeList = GruppeRepository.GetAll(null);

            // The last two filters drop properties whose getter or setter is not public, even
            // though the properties themselves are public.
            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Gruppe)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(ø => ø.CanRead && ø.CanWrite)
                .Where(ø => ø.Name != "GruppeId")
                .Where(ø => ø.Name != "State")
                .Where(ø => ø.Name != "Mutation")
                .Where(ø => ø.GetGetMethod(true).IsPublic)
                .Where(ø => ø.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Gruppe");
            foreach (PropertyInfo ø in exportEntityProperties)
            {
                // "System.String".GetType() is typeof(string), so every column is a string column.
                tbl.Columns.Add(new DataColumn(ø.Name, "System.String".GetType()));
            }

            // The header is written as an ordinary first data row. The import reads the file with
            // the header flag set, so this row supplies the column names.
            Boolean withHeaderLine = true;
            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo ø in exportEntityProperties)
                {
                    // The VereinId column is labelled VereinName because it holds the club name
                    // rather than the id. The import looks the club up by that name.
                    if (ø.Name == "VereinId")
                    {
                        headerRow[ø.Name] = "VereinName";
                    }
                    else
                    {
                        headerRow[ø.Name] = ø.Name;
                    }
                }
                tbl.Rows.Add(headerRow);
            }

            foreach (Gruppe t in gruppeList)
            {
                DataRow dr = tbl.NewRow();
                // Iterating the table columns keeps each value aligned with its header cell.
                foreach (DataColumn ø in tbl.Columns)
                {
                    object columnValue = GetPropValue(t, ø.ColumnName);
                    if (ø.ColumnName == "VereinId")
                    {
                        if (columnValue != null)
                        {
                            Verein verein = VereinRepository.GetByKey((int)columnValue);
                            // Club 0, or a club that no longer exists, leaves the cell empty, so
                            // the import assigns club 0.
                            if (verein != null && verein.VereinId > 0)
                            {
                                dr[ø.ColumnName] = verein.VereinName;
                            }
                        }
                    }
                    else
                    {
                        if (columnValue != null)
                        {
                            // Values are written with ToString, so numbers and dates follow the
                            // current culture.
                            dr[ø.ColumnName] = columnValue.ToString();
                        }
                    }
                }
                tbl.Rows.Add(dr);
            }

            // The workbook is created at the full path. Any earlier file was deleted at the start
            // of the method.
            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(saveName.FullName, tbl);

        }
        public static void AlleVereine(FileInfo saveName)
        {
            // Vorhandene Datei löschen
            if (saveName.Exists) saveName.Delete();

            IEnumerable<Verein> vereinList = VereinRepository.GetAll(null);

            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Verein)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(ø => ø.CanRead && ø.CanWrite)
                .Where(ø => ø.Name != "VereinId")
                .Where(ø => ø.Name != "State")
                .Where(ø => ø.Name != "Mutation")
                .Where(ø => ø.GetGetMethod(true).IsPublic)
                .Where(ø => ø.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Verein");
            foreach (PropertyInfo ø in exportEntityProperties)
            {
                tbl.Columns.Add(new DataColumn(ø.Name, "System.String".GetType()));
            }

            Boolean withHeaderLine = true;
            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo ø in exportEntityProperties)
                {
                    headerRow[ø.Name] = ø.Name;
                }
                tbl.Rows.Add(headerRow);
            }

            // No id mapping is needed here because VereinId is excluded from the columns.
            foreach (Verein t in vereinList)
            {
                DataRow dr = tbl.NewRow();
                foreach (DataColumn ø in tbl.Columns)
                {
                    object columnValue = GetPropValue(t, ø.ColumnName);
                    if (columnValue != null)
                    {
                        dr[ø.ColumnName] = columnValue.ToString();
                    }
                }
                tbl.Rows.Add(dr);
            }

            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(saveName.FullName, tbl);

        }
        public static void AlleSchützen(FileInfo saveName)
        {
            // Vorhandene Datei löschen
            if (saveName.Exists) saveName.Delete();

            IEnumerable<Schütze> schützeList = SchützeRepository.GetAll(null);

            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Schütze)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(ø => ø.CanRead && ø.CanWrite)
                .Where(ø => ø.Name != "SchützeId")
                .Where(ø => ø.Name != "State")
                .Where(ø => ø.Name != "Mutation")
                .Where(ø => ø.GetGetMethod(true).IsPublic)
                .Where(ø => ø.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Schütze");
            foreach (PropertyInfo ø in exportEntityProperties)
            {
                tbl.Columns.Add(new DataColumn(ø.Name, "System.String".GetType()));
            }

            Boolean withHeaderLine = true;
            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo ø in exportEntityProperties)
                {
                    if (ø.Name == "VereinId")
                    {
                        headerRow[ø.Name] = "VereinName";
                    }
                    else
                    {
                        headerRow[ø.Name] = ø.Name;
                    }
                }
                tbl.Rows.Add(headerRow);
            }

            foreach (Schütze t in schützeList)
            {
                DataRow dr = tbl.NewRow();
                foreach (DataColumn ø in tbl.Columns)
                {
                    object columnValue = GetPropValue(t, ø.ColumnName);
                    if (ø.ColumnName == "VereinId")
                    {
                        if (columnValue != null)
                        {
                            Verein verein = VereinRepository.GetByKey((int)columnValue);
                            if (verein != null && verein.VereinId > 0)
                            {
                                dr[ø.ColumnName] = verein.VereinName;
                            }
                        }
                    }
                    else
                    {
                        if (columnValue != null)
                        {
                            dr[ø.ColumnName] = columnValue.ToString();
                        }
                    }
                }
                tbl.Rows.Add(dr);
            }

            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(saveName.FullName, tbl);

        }
    }
}
