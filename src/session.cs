/*
 * Starts login by passing the configured account number to the form's API control and then
 * requesting a connection, logging the start and any exception.
 */
using System;

namespace Kiwoom_auto
{
    public class session
    {
        public Form1 mfMain;
        public session()
        {

        }
        public void login()
        {
            Log.WriteLine(true, "로그인 시작");

            try
            {
                // mfMain must be assigned before login, otherwise the exception is only logged. A
                // null account setting is sent as an empty string.
                mfMain.axKHOpenAPI.SetInputValue("계좌번호", setting.login_account ?? "");
                mfMain.axKHOpenAPI.CommConnect();
            }
            catch (Exception e)
            {
                Log.WriteLine(true, e.Message+"3");
            }
        }
    }
}
