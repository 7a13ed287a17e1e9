// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not implement.
// These classes take the place of Mono's System.Data.OleDb ones inside Lap.exe and hand the work on to
// SQLite through Mono.Data.Sqlite: the connection string's Data Source is an SQLite file, made from the
// schema beside it (DB/LapDB.sql) when it does not exist; parameters bind by position; the few pieces of
// Jet SQL that SQLite reads otherwise are translated; values come back as Jet hands them.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class OleDbConnection
    {
        internal SqliteConnection sqlite = null;
        private string m_strFile;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetFormat));
        }

        public OleDbConnection(string connectionString)
        {
            m_strFile = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
        }

        public ConnectionState State { get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            bool bNew = !File.Exists(m_strFile);
            sqlite = new SqliteConnection("Data Source=" + m_strFile);
            sqlite.Open();
            if (bNew)
            {
                using (SqliteCommand schema = new SqliteCommand(File.ReadAllText(m_strFile + ".sql"), sqlite))
                    schema.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            if (sqlite != null)
                sqlite.Close();
            sqlite = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal List<object> values = new List<object>();

        // OLE DB binds by position: the name is not used
        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private string m_strSQL;
        private OleDbConnection m_conn;
        private OleDbParameterCollection m_parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            m_strSQL = cmdText;
            m_conn = connection;
        }

        public OleDbParameterCollection Parameters { get { return m_parameters; } }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (SqliteCommand command = Prepare())
            using (SqliteDataReader reader = command.ExecuteReader())
                return new OleDbDataReader(reader);
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
                return command.ExecuteNonQuery();
        }

        private SqliteCommand Prepare()
        {
            if (m_conn.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open connection.");
            SqliteCommand command = new SqliteCommand(Translate(m_strSQL), m_conn.sqlite);
            foreach (object value in m_parameters.values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        // Outside quoted text only: Jet's + joining text is SQLite's ||, a GUID literal {...} is compared as its text
        internal static string Translate(string sql)
        {
            return Regex.Replace(sql, "'[^']*'|[^']+", m => m.Value.StartsWith("'") ? m.Value
                : Regex.Replace(Regex.Replace(m.Value, @"(?<=[\w\]])\+(?=[\w\[])", "||"), @"\{[0-9A-Fa-f-]+\}", "'$0'"));
        }
    }

    // The rows are read at once, as Jet leaves no lock behind a reader that is not closed
    public class OleDbDataReader
    {
        private List<object[]> m_lstRows = new List<object[]>();
        private int m_nRow = -1;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; ++i)
                    values[i] = JetValue(reader.GetValue(i), reader.GetDataTypeName(i));
                m_lstRows.Add(values);
            }
        }

        private static object JetValue(object value, string type)
        {
            if (value is DBNull) return value;
            switch ((type ?? "").ToUpperInvariant())
            {
                case "YESNO": return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                case "LONG": return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case "DOUBLE": return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case "DECIMAL": return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case "TEXT": return Convert.ToString(value, CultureInfo.InvariantCulture);
                default: return value;
            }
        }

        public bool Read()
        {
            return ++m_nRow < m_lstRows.Count;
        }

        public void Close()
        {
        }

        public object GetValue(int ordinal)
        {
            if (m_nRow < 0 || m_nRow >= m_lstRows.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            return m_lstRows[m_nRow][ordinal];
        }

        public string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
    }

    // Jet's Format(date, 'yyyy/mm/dd'): the date in that form, mm being the month
    [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime date;
            if (!DateTime.TryParse(Convert.ToString(args[0]), out date))
                return args[0];
            return date.ToString(Convert.ToString(args[1]).Replace('m', 'M'), CultureInfo.InvariantCulture);
        }
    }
}
