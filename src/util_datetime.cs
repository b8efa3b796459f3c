using System;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Security.Cryptography;
using Kiwoom_auto.Properties;
using System.Data.SqlTypes;
using System.Data.OleDb;

namespace Kiwoom_auto
{
    public class util_datetime
    {
        public static string GetFormatNow(string format)
        {
            // Uses local time. Culture-dependent format parts follow the current culture.
            return DateTime.Now.ToString(format);
        }
    }
}
