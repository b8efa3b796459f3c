/*
 * Drives the program under test the way the program itself would. Start writes the market file,
 * disposes any earlier Form1 and closes its database, deletes stock.accdb so a new one is made,
 * resets the static flags in setting, and then shows a new Form1. Because setting and the form are
 * static and shared, tests run one at a time. Pump spins the Windows Forms message loop until a
 * condition holds, and Login relies on it. Call, Field and Scalar reach private members and the
 * SQLite data directly.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Kiwoom_auto;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kiwoom_auto.Tests
{
    /// <summary>
    /// 프로그램처럼 Form1 을 만들어 시작하고, 시장 파일을 쓰고, 메시지 루프를 돌린다.
    /// </summary>
    static class Harness
    {
        /// <summary>
        /// The single {0} is filled through string.Format: an empty string leaves the COND line
        /// with no codes, while a code such as 100020 puts that stock on it.
        /// </summary>
        public const string Market =
            "ACCOUNT 8000000011\nACCOUNT 8000000012\nDEPOSIT 8745000\n" +
            "STOCK 100010 가상전자 0 70000 69000\nSTOCK 100020 가상화학 0 35000 35500\n" +
            "STOCK 200010 가상바이오 10 12000 11800\nSTOCK 200020 가상게임즈 10 8500 8400\n" +
            "HOLD 100010 10 68000\nHOLD 200010 50 11500\n" +
            "INDEX 001 2500 2480 2490\nINDEX 101 850 845 848\n" +
            "COND 000 급등주 {0}\n";

        static Form1 form;
        static int writes;

        // setting 의 형식 초기화는 한국어 문화권을 요구한다. Mono 는 setting 을 쓰는 메서드를
        // 컴파일할 때 초기화할 수 있으므로, 시험 클래스의 생성자에서 먼저 부른다.
        public static void Korean()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ko-KR");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
        }

        public static Form1 Start(string market)
        {
            WriteMarket(market);
            // The earlier test's form is disposed and its database closed before stock.accdb is
            // deleted, so the next Form1 starts on a new file.
            if (form != null)
            {
                form.Dispose();
                setting.mxdb.db_close();
            }
            File.Delete("stock.accdb");
            // setting keeps its values between tests, so flags a test or the running form may have
            // changed are put back before the new form is built.
            setting.login_state = false;
            setting.login_step1 = false;
            setting.login_step2 = false;
            setting.login_step6 = false;
            setting.call_7 = false;
            setting.call_8 = false;
            setting.time_cut_medo = false;
            setting.start_time = 0;
            setting.stop_time = 240000;
            setting.rst_time = 240000;  // 시험 중에는 지정시간 재시작이 없다
            setting.r_ct_buf = 0;
            form = new Form1();
            form.Show();
            return form;
        }

        public static void WriteMarket(string market)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "market.txt");
            File.WriteAllText(path, market);
            // Each write is stamped one second later than the one before, counting from now: the
            // third write of the run gets now plus 3 seconds. Two writes in the same real second
            // therefore still carry different, rising times.
            File.SetLastWriteTime(path, DateTime.Now.AddSeconds(++writes));
        }

        public static void Pump(Func<bool> until, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // until is checked once more after the loop, so a state reached on the last pass still
            // counts; a failure message carries the form's log text.
            Assert.True(until(), "기다린 상태가 오지 않음:\n" + form.richTextBox1.Text);
        }

        public static void Login(Form1 f)
        {
            setting.mxSession.login();
            Pump(() => setting.login_step6);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Scalar(string sql, params object[] values)
        {
            // Goes beneath the OleDb layer to its SQLite connection; the values bind to the '?'
            // marks in order.
            using (SqliteCommand command = setting.mxdb.conn.sqlite.CreateCommand())
            {
                command.CommandText = sql;
                foreach (object value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                return command.ExecuteScalar();
            }
        }
    }
}
