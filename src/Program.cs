using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // setting 의 날짜/숫자 문자열은 한국어 문화권 기준이다 ("2018 - 09 - 28 오후 06:00:00")
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
