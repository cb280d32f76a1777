/*
 * Writes every Gruppe, Verein or Schütze from its repository into a new xlsx workbook, one method
 * per entity. Each method deletes the target file and uses reflection to pick the entity's public
 * read-write properties, leaving out the key, State and Mutation. It builds a string-typed
 * DataTable with one column per property. A title row comes first, then one row per entity, filled
 * through GetPropValue. For Gruppe and Schütze the VereinId column holds the club's name instead
 * of its number and is titled VereinName, the column ImportAlleDaten reads; the table then goes to
 * XlsxBearbeitenLesen.CreateSpreadsheetWorkbook.
 */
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
    public class ExportAlleDaten
    {
        /// <summary>
        /// Because this is a constant true, every export writes the title row; setting it to false
        /// drops that row from the table.
        /// </summary>
        const Boolean withHeaderLine = true;

        /// <summary>
        /// Reads a property by name through reflection on the object's runtime type; propName must
        /// name a public instance property there, because GetProperty otherwise yields null and the
        /// call throws.
        /// </summary>
        public static object GetPropValue(object src, string propName)
        {
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }

        public static void AlleGruppen(FileInfo saveName)
        {
            // Vorhandene Datei löschen
            if (saveName.Exists) saveName.Delete();

            IEnumerable<Gruppe> gruppeList = GruppeRepository.GetAll(null);

            // The query is lazy and is evaluated again by each foreach over it; it keeps
            // properties with a public getter and setter, leaving out the key, State and Mutation.
            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Gruppe)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite)
                .Where(p => p.Name != "GruppeId")
                .Where(p => p.Name != "State")
                .Where(p => p.Name != "Mutation")
                .Where(p => p.GetGetMethod(true).IsPublic)
                .Where(p => p.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Gruppe");
            foreach (PropertyInfo property in exportEntityProperties)
            {
                // Every column is typed string, so numbers and dates are stored as their ToString
                // text, and the title row fits the same columns.
                tbl.Columns.Add(new DataColumn(property.Name, typeof(string)));
            }

            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo property in exportEntityProperties)
                {
                    // The VereinId column is titled VereinName because the data rows put the
                    // club's name there, not its number.
                    if (property.Name == "VereinId")
                    {
                        headerRow[property.Name] = "VereinName";
                    }
                    else
                    {
                        headerRow[property.Name] = property.Name;
                    }
                }
                // The title row is an ordinary first data row of the table, separate from the
                // DataColumn names.
                tbl.Rows.Add(headerRow);
            }

            foreach (Gruppe t in gruppeList)
            {
                DataRow dr = tbl.NewRow();
                foreach (DataColumn column in tbl.Columns)
                {
                    object columnValue = GetPropValue(t, column.ColumnName);
                    if (column.ColumnName == "VereinId")
                    {
                        // The unboxing cast needs the property's value to be an int; a null value
                        // leaves the cell at DBNull, which is empty.
                        if (columnValue != null)
                        {
                            Verein verein = VereinRepository.GetByKey((int)columnValue);
                            // The name is written only for a club that is found and has a positive
                            // key; for VereinId 0 or an unknown key the cell stays empty. Example:
                            // VereinId 7 whose Verein is named Nord gives the cell Nord.
                            if (verein != null && verein.VereinId > 0)
                            {
                                dr[column.ColumnName] = verein.VereinName;
                            }
                        }
                    }
                    else
                    {
                        if (columnValue != null)
                        {
                            dr[column.ColumnName] = columnValue.ToString();
                        }
                    }
                }
                tbl.Rows.Add(dr);
            }

            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(saveName.FullName, tbl);

        }
        public static void AlleVereine(FileInfo saveName)
        {
            // Vorhandene Datei löschen
            if (saveName.Exists) saveName.Delete();

            // VereinRepository.GetAll leaves out rows with VereinId 0 or below, so those are never
            // exported.
            IEnumerable<Verein> vereinList = VereinRepository.GetAll(null);

            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Verein)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite)
                .Where(p => p.Name != "VereinId")
                .Where(p => p.Name != "State")
                .Where(p => p.Name != "Mutation")
                .Where(p => p.GetGetMethod(true).IsPublic)
                .Where(p => p.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Verein");
            foreach (PropertyInfo property in exportEntityProperties)
            {
                tbl.Columns.Add(new DataColumn(property.Name, typeof(string)));
            }

            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo property in exportEntityProperties)
                {
                    // Vereine have no club reference, so every title is the plain property name.
                    headerRow[property.Name] = property.Name;
                }
                tbl.Rows.Add(headerRow);
            }

            foreach (Verein t in vereinList)
            {
                DataRow dr = tbl.NewRow();
                foreach (DataColumn column in tbl.Columns)
                {
                    // Every column, including PLZ, is written as the value's ToString text; null
                    // values leave the cell empty.
                    object columnValue = GetPropValue(t, column.ColumnName);
                    if (columnValue != null)
                    {
                        dr[column.ColumnName] = columnValue.ToString();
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

            // The same steps as AlleGruppen follow for Schütze, with SchützeId left out and
            // VereinId replaced by the club's name.
            IEnumerable<Schütze> schützeList = SchützeRepository.GetAll(null);

            IEnumerable<PropertyInfo> exportEntityProperties = typeof(Schütze)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite)
                .Where(p => p.Name != "SchützeId")
                .Where(p => p.Name != "State")
                .Where(p => p.Name != "Mutation")
                .Where(p => p.GetGetMethod(true).IsPublic)
                .Where(p => p.GetSetMethod(true).IsPublic);

            DataTable tbl = new DataTable("Schütze");
            foreach (PropertyInfo property in exportEntityProperties)
            {
                tbl.Columns.Add(new DataColumn(property.Name, typeof(string)));
            }

            if (withHeaderLine)
            {
                // Überschrift schreiben = Name der Properties
                DataRow headerRow = tbl.NewRow();
                foreach (PropertyInfo property in exportEntityProperties)
                {
                    if (property.Name == "VereinId")
                    {
                        headerRow[property.Name] = "VereinName";
                    }
                    else
                    {
                        headerRow[property.Name] = property.Name;
                    }
                }
                tbl.Rows.Add(headerRow);
            }

            foreach (Schütze t in schützeList)
            {
                DataRow dr = tbl.NewRow();
                foreach (DataColumn column in tbl.Columns)
                {
                    object columnValue = GetPropValue(t, column.ColumnName);
                    if (column.ColumnName == "VereinId")
                    {
                        if (columnValue != null)
                        {
                            // Each row with a VereinId calls the repository once, so a club shared
                            // by many rows is read once per row.
                            Verein verein = VereinRepository.GetByKey((int)columnValue);
                            if (verein != null && verein.VereinId > 0)
                            {
                                dr[column.ColumnName] = verein.VereinName;
                            }
                        }
                    }
                    else
                    {
                        if (columnValue != null)
                        {
                            dr[column.ColumnName] = columnValue.ToString();
                        }
                    }
                }
                tbl.Rows.Add(dr);
            }

            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(saveName.FullName, tbl);

        }
    }
}
