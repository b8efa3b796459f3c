/*
 * Writes timestamped lines to a log file and, on request, keeps the last ten messages shown in a
 * text box on the main form. GetStreamWriter opens the file on first use and prunes old files in
 * the log folder. WriteLine reuses that writer on every later call until Close releases it. The
 * writer, the file name and the ten-line buffer are static and shared by all callers.
 */
using System;
using System.IO;
using System.Text;

namespace Kiwoom_auto
{
    class Log
    {
        public Form1 mfMain;
        private static FileStream mStream = null;
        private static StreamWriter mStreamWriter = null;
        public static string mLogFile = null;

        //10줄 로그 표시용 static 변수
        public static string[] buf2 = new string[10] { "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Setup runs only while mStreamWriter is null, so the folder check, the pruning and the
        /// file opening happen once. The file name carries the time of first use, down to the
        /// second.
        /// </summary>
        private static StreamWriter GetStreamWriter()
        {
            if (mStreamWriter == null)
            {
                string path = "./log_files";
                DirectoryInfo dir = new DirectoryInfo(path);

                // 해당 경로가 존재하는지 확인
                if (dir.Exists == false)
                    dir.Create(); // 폴더 없으면 생성!
                else  //폴더 있으면 2일 기준 로그 자동 삭제
                {  
                    foreach (var f in dir.GetFiles())
                    {
                        // Deletes files created more than two days before now; for example, a file
                        // made three days ago is removed, while one from yesterday stays.
                        if (f.CreationTime < DateTime.Now.AddDays(-2))
                            f.Delete();
                    }
                }
                

                mLogFile = path + @"\" + util_datetime.GetFormatNow("yyyyMMdd_HHmmss") + ".txt";
                // Append handles a file that already has this second's name; otherwise a new file
                // is created.
                if (new FileInfo(mLogFile).Exists == true)
                    mStream = new FileStream(mLogFile, FileMode.Append);
                else
                    mStream = new FileStream(mLogFile, FileMode.Create);

                // 한글을 파일에 저장시 euc-kr 코드 페이지를 사용한다. 
                mStreamWriter = new StreamWriter(mStream, Encoding.GetEncoding("euc-kr"));
                // AutoFlush writes each line to disk at once, so entries are not held in the
                // buffer if the program ends without Close.
                mStreamWriter.AutoFlush = true;
            }
            return mStreamWriter;
        }

        public static void WriteLine(bool chk, string szMsg)
        {
            try
            {
                GetStreamWriter().WriteLine(util_datetime.GetFormatNow("HH:mm:ss.fff") + " :: " + szMsg);

                //10줄로그
                if (chk)
                {
                // Shifts every entry one slot older and drops the old buf2[9], so buf2[0] always
                // holds the newest line.
                buf2[9] = buf2[8];
                buf2[8] = buf2[7];
                buf2[7] = buf2[6];
                buf2[6] = buf2[5];
                buf2[5] = buf2[4];
                buf2[4] = buf2[3];
                buf2[3] = buf2[2];
                buf2[2] = buf2[1];
                buf2[1] = buf2[0];
                buf2[0] = util_datetime.GetFormatNow("HH:mm:ss.fff") + " :: " + szMsg;
                    try
                    {
                        // Joins the entries oldest first, so the newest message appears on the
                        // bottom line of the box. Errors from reaching the form are ignored, so
                        // the file write still counts.
                        setting.mxlog.mfMain.richTextBox1.Text = buf2[9] +Environment.NewLine+ buf2[8] + Environment.NewLine + buf2[7] + Environment.NewLine + buf2[6] + Environment.NewLine + buf2[5] + Environment.NewLine + buf2[4] + Environment.NewLine + buf2[3] + Environment.NewLine + buf2[2] + Environment.NewLine + buf2[1] + Environment.NewLine + buf2[0];
                    }
                    catch
                    {

                    }
                }
            
            }
            catch
            { }
        }

        /// <summary>
        /// Closes the writer and then its stream; if no line was ever written, nothing happens.
        /// </summary>
        public static void Close()
        {
            if (mStreamWriter != null)
            {
                mStreamWriter.Close();
                mStream.Close();
            }
        }
    }
}
