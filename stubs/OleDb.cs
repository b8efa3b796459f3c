// 대체 구현(stand-in): System.Data.OleDb 중 Database.cs 가 부르는 멤버만 둔다.
// Mono 의 OleDb 는 구현되어 있지 않고 Access 엔진(Microsoft.ACE.OLEDB.12.0)도 없으므로,
// 연결 문자열의 Data Source 파일을 SQLite 데이터베이스로 열어 Mono.Data.Sqlite 에 넘긴다.
// 파일이 없으면 실행 파일 옆의 stock.sql 스키마로 만든다. '?' 매개변수는 순서대로 묶고,
// Access 함수 now() 는 같은 이름의 SQLite 함수로 제공한다.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class OleDbNowFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        public string ConnectionString { get; set; }

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(OleDbNowFunction));
        }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        public void Open()
        {
            string path = Regex.Match(ConnectionString, @"Data Source\s*=\s*'?([^';]+)'?").Groups[1].Value.Trim();
            bool create = !File.Exists(path);
            sqlite = new SqliteConnection("Data Source=" + path);
            sqlite.Open();
            // A missing file is built here from stock.sql, whereas the Access provider under OleDb
            // fails to open a data source file that does not exist.
            if (create)
            {
                using (SqliteCommand command = sqlite.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stock.sql"));
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        public void AddWithValue(string name, object value)
        {
            values.Add(value);
        }

        public void Clear()
        {
            values.Clear();
        }
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand Build()
        {
            SqliteCommand command = Connection.sqlite.CreateCommand();
            command.CommandText = CommandText;
            foreach (object value in Parameters.values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            select = new OleDbCommand { CommandText = selectCommandText, Connection = connection };
        }

        public int Fill(DataSet dataSet)
        {
            // ADO.NET's DbDataAdapter.Fill opens a closed connection itself and closes it again
            // afterwards; this Fill needs the connection already opened, because Build takes its
            // SQLite connection from it.
            using (SqliteCommand command = select.Build())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataSet);
            }
        }

        public void Dispose()
        {
        }
    }
}
