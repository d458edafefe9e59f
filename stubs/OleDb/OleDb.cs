// Replaces, where the OS is not Windows, the few System.Data.OleDb members that
// PalmaExcelReservationService and RenlatorExcelReservationService call: under Mono
// OleDbConnection.Open() throws NotImplementedException and the connection's finalizer then
// throws it again and ends the process. These source types take the place of System.Data's
// (same namespace; the compiler prefers source types, warning CS0436) and hand the reading on to
// ExcelDataReader, which reads .xlsx and .xls alike, whatever the Provider of the connection
// string says. Only the members the two services call are here, and only their query form
// "SELECT * FROM [Sheet$]".
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    internal class OleDbConnection
    {
        readonly string dataSource;
        internal readonly bool HasHeaderRow;
        Stream stream;
        internal IExcelDataReader Reader;

        /// <summary>Takes the Data Source, and HDR from the Extended Properties (Yes when absent, as with the ACE and Jet providers).</summary>
        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            dataSource = builder.ContainsKey("Data Source") ? builder["Data Source"].ToString() : "";
            var extended = builder.ContainsKey("Extended Properties") ? builder["Extended Properties"].ToString() : "";
            var hdr = Regex.Match(extended, @"HDR\s*=\s*(\w+)", RegexOptions.IgnoreCase);
            HasHeaderRow = !hdr.Success || hdr.Groups[1].Value.Equals("Yes", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Throws when the file is missing or is not a workbook.</summary>
        public void Open()
        {
            stream = File.OpenRead(dataSource);
            try { Reader = ExcelReaderFactory.CreateReader(stream); }
            catch { Close(); throw; }
        }

        public void Close()
        {
            Reader?.Dispose();
            stream?.Dispose();
            Reader = null;
            stream = null;
        }

        /// <summary>
        /// One row per sheet, TABLE_NAME as the ACE provider gives it: the sheet name with '$',
        /// in single quotes when the name has other than letters, digits and '_', sorted by name.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var table = new DataTable();
            table.Columns.Add("TABLE_NAME", typeof(string));
            table.Columns.Add("TABLE_TYPE", typeof(string));
            var names = new List<string>();
            Reader.Reset();
            do names.Add(Regex.IsMatch(Reader.Name, @"^\w+$") ? Reader.Name + "$" : "'" + Reader.Name.Replace("'", "''") + "$'");
            while (Reader.NextResult());
            foreach (var name in names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
                table.Rows.Add(name, "TABLE");
            return table;
        }
    }

    internal class OleDbDataAdapter
    {
        readonly string sheet;
        readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            var select = Regex.Match(selectCommandText, @"^\s*SELECT\s+\*\s+FROM\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
            if (!select.Success) throw new NotSupportedException("Only SELECT * FROM [Sheet$] is read: " + selectCommandText);
            var name = select.Groups[1].Value;
            if (name.Length > 1 && name.StartsWith("'") && name.EndsWith("'")) name = name.Substring(1, name.Length - 2).Replace("''", "'");
            sheet = name.TrimEnd('$');
            connection = selectConnection;
        }

        /// <summary>
        /// Adds the sheet's rows to the table. With HDR=Yes the first row gives the column names
        /// (F1, F2, … for an empty or repeated one) and is not returned; with HDR=No the columns are
        /// F1, F2, …. Cells keep the type ExcelDataReader gives (double, DateTime, string, bool);
        /// an empty cell is DBNull.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            var reader = connection.Reader;
            reader.Reset();
            while (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                if (!reader.NextResult()) throw new InvalidOperationException("No sheet named " + sheet);
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i) ?? DBNull.Value;
                rows.Add(row);
            }
            var width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var header = connection.HasHeaderRow && rows.Count > 0 ? rows[0] : new object[0];
            if (dataTable.Columns.Count == 0)
                for (int i = 0; i < width; i++)
                {
                    var name = i < header.Length ? Convert.ToString(header[i]) : "";
                    dataTable.Columns.Add(name == "" || dataTable.Columns.Contains(name) ? "F" + (i + 1) : name, typeof(object));
                }
            var data = connection.HasHeaderRow ? rows.Skip(1) : rows;
            var count = 0;
            foreach (var row in data)
            {
                dataTable.Rows.Add(row.Take(dataTable.Columns.Count).ToArray());
                count++;
            }
            return count;
        }
    }
}
