// Stand-in for the Jet OLE DB provider, which Mono does not have. Compiled in only off Windows,
// where its types take the place of System.Data's. It reads the table of cvdRisk.mdb from the CSV
// file of the same name beside it (cvdRisk.csv) and runs the one statement form that dbCVDRisk
// sends: SELECT <column> FROM <table> where ID=<n>.
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
    }

    public class OleDbConnection
    {
        private readonly string csvPath;

        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            string path = source.Groups[1].Value.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            csvPath = Path.ChangeExtension(path, ".csv");
        }

        public ConnectionState State { get; private set; } = ConnectionState.Closed;

        public void Open()
        {
            if (!File.Exists(csvPath))
            {
                throw new OleDbException("Could not find file '" + csvPath + "'.");
            }
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        internal string[][] ReadRows()
        {
            Open();
            return File.ReadAllLines(csvPath).Where(line => line.Trim() != "").Select(line => line.Split(',')).ToArray();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sql = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            Match query = Regex.Match(sql, @"^\s*SELECT\s+(\w+)\s+FROM\s+\w+\s+where\s+ID\s*=\s*(\d+)\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new OleDbException("Syntax error in query: " + sql);
            }
            string[][] rows = connection.ReadRows();
            int column = Array.FindIndex(rows[0], name => name.Equals(query.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
            if (column < 0)
            {
                throw new OleDbException("No value given for one or more required parameters: " + query.Groups[1].Value);
            }
            DataTable table = dataSet.Tables.Add(srcTable);
            table.Columns.Add(rows[0][column]);
            foreach (string[] row in rows.Skip(1).Where(row => row[0] == query.Groups[2].Value))
            {
                table.Rows.Add(row[column]);
            }
            return table.Rows.Count;
        }
    }
}
