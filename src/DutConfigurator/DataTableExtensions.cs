using System;
using System.IO;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;

namespace DutConfigurator
{
    /// <summary>
    /// Methods for writing/reading DataTables in .csv files
    /// </summary>
    public static class DataTableExtensions
    {
        // a comma outside the quotes of a cell
        private const string CsvSeparator = ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)";

        /// <summary>
        /// Metod to write the datatable to the csv file
        /// </summary>
        /// <param name="dataTable">DataTable</param>
        /// <param name="filePath">path to csv file</param>
        public static void WriteToCsvFile(this DataTable dataTable, string filePath)
        {
            StringBuilder fileContent = new StringBuilder();

            foreach (DataColumn col in dataTable.Columns)
            {
                // Header names are lowercased and written unquoted, so ReadCsvFile can split them
                // on plain commas. A caption containing a comma becomes two columns on reading.
                fileContent.Append(col.Caption.ToString().ToLower() + ",");
            }

            // Turns the trailing comma into the line break. With no columns the builder is empty
            // and this call throws ArgumentOutOfRangeException.
            fileContent.Replace(",", System.Environment.NewLine, fileContent.Length - 1, 1);

            foreach (var row in dataTable.Rows)
            {
                foreach (var cell in ((DataRow)row).ItemArray)
                {
                    // Every cell is quoted and inner quotes are doubled, so a"b is written as
                    // "a""b"; DBNull is written as an empty quoted cell.
                    fileContent.Append("\"" + cell.ToString().Replace("\"", "\"\"") + "\",");
                }

                fileContent.Replace(",", System.Environment.NewLine, fileContent.Length - 1, 1);
            }

            File.WriteAllText(filePath, fileContent.ToString());
        }

        /// <summary>
        /// Metod to read the datatable from the csv file
        /// </summary>
        /// <param name="filePath">path to csv file</param>
        public static DataTable ReadCsvFile(string filePath)
        {
            DataTable dtImportedCSV = new DataTable();
            // An empty file has no header line, and Tlines[0] throws.
            string[] Tlines = File.ReadAllLines(filePath);
            string[] Ttext = Tlines[0].Split(new char[] { ',' });  //the text in the line!

            int cnt = Ttext.GetLength(0);   //colls
            for (int i = 0; i < cnt; i++)   //add colls to the data table
                dtImportedCSV.Columns.Add(Ttext[i].ToLower(), typeof(string));

            
            // Each physical line is one row; quotes do not join lines, so a cell holding a line
            // break is split across rows.
            for (int f = 1; f < Tlines.GetLength(0); f++)   //all rows
            {
                if (String.IsNullOrWhiteSpace(Tlines[f]))   //a blank line
                    continue;
                // Splits only on commas followed by an even number of quotes up to the line end,
                // that is, commas outside quoted cells: "a,b","c" gives two fields.
                Ttext = Regex.Split(Tlines[f], CsvSeparator);
                DataRow dr = dtImportedCSV.NewRow();
                // Exactly cnt fields are taken. Extra fields are ignored, and a line with fewer
                // fields throws IndexOutOfRangeException.
                for (int n = 0; n < cnt; n++)
                    dr[n] = Regex.Replace(Ttext[n], "^\"|\"$", "").Replace("\"\"", "\"");
                dtImportedCSV.Rows.Add(dr);
            }

            return dtImportedCSV;
        }

        /// <summary>
        /// Metod to read the calibration datatable from the csv file
        /// </summary>
        /// <param name="filePath">path to csv file</param>
        public static DataTable ReadCsvCalibrationTable(string filePath)
        {
            DataTable dtImportedCSV = new DataTable();
            string[] Tlines = File.ReadAllLines(filePath);
            string[] Ttext = Tlines[0].Split(new char[] { ',' });  //the text in the line!

            int cnt = 2;   //colls

            // The header line is skipped; column names and types are fixed below.
            dtImportedCSV = new DataTable("Таблица тарировки");
            dtImportedCSV.Columns.Add("Level");
            dtImportedCSV.Columns[0].Caption = "Уровень";
            dtImportedCSV.Columns[0].DataType = typeof(ushort);
            dtImportedCSV.Columns[0].AllowDBNull = false;
            // A repeated Level in the file makes Rows.Add throw ConstraintException.
            dtImportedCSV.Columns[0].Unique = true;

            dtImportedCSV.Columns.Add("Volume");
            dtImportedCSV.Columns[1].Caption = "Объем";
            dtImportedCSV.Columns[1].DataType = typeof(ushort);
            dtImportedCSV.Columns[1].AllowDBNull = false;


            for (int f = 1; f < Tlines.GetLength(0); f++)   //all rows
            {
                if (String.IsNullOrWhiteSpace(Tlines[f]))   //a blank line
                    continue;
                Ttext = Regex.Split(Tlines[f], CsvSeparator);
                DataRow dr = dtImportedCSV.NewRow();
                for (int n = 0; n < cnt; n++)
                    dr[n] = Convert.ToUInt16(Ttext[n].Trim(new char[] { '"' }));
                dtImportedCSV.Rows.Add(dr);
            }

            return dtImportedCSV;
        }
    }
}
