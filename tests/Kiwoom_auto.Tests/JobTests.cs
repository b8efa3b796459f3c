/*
 * Runs the trading program end to end through Harness. Each test starts a fresh Form1 over a new
 * database and a market file. It then logs in, presses start through reflection or calls form
 * methods directly. It rewrites the market file to move prices or condition hits, and pumps the
 * message loop until the expected state shows in setting's DataSet tables, the SQLite data or the
 * log box. Changes a test makes to the static setting object are put back in finally blocks,
 * because the next test in the same process starts from them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kiwoom_auto;
using Xunit;
using static Kiwoom_auto.Tests.Harness;

namespace Kiwoom_auto.Tests
{
    public class JobTests
    {
        public JobTests()
        {
            // xUnit builds a new instance for every test, so the culture is set again before each
            // test runs.
            Korean();
        }

        // 1. 시작: Form1 이 Database 를 만들어 테이블과 stock.accdb 를 준비한다
        [Fact]
        public void Start_builds_tables_and_database()
        {
            Start(string.Format(Market, ""));
            Assert.Equal(51, setting.mxdb.ds.Tables[5].Rows.Count);
            Assert.True(File.Exists("stock.accdb"));

            // A code that is absent from the market file is inserted and read back.
            // db_selectfa_0424 gives 1 and db_selectfe_0424 gives 0, the condition name returns
            // unchanged, and the stored time is within a minute of now.
            setting.mxdb.db_insert_0424("999999", "테스트");
            Assert.Equal(1, setting.mxdb.db_selectfa_0424("999999"));
            Assert.Equal(0, setting.mxdb.db_selectfe_0424("999999"));
            Assert.Equal("테스트", setting.mxdb.db_select_0424_jogun("999999"));
            Assert.True((DateTime.Now - setting.mxdb.db_selectfc_0424("999999")).TotalMinutes < 1);
        }

        // 2. 로그인: 계좌, 종목 마스터, 잔고, 예수금, 요약, 실시간 시세
        [Fact]
        public void Login_loads_accounts_holdings_deposit_and_follows_prices()
        {
            Form1 f = Start(string.Format(Market, ""));
            // 999990 is written only through the filter table and does not appear in the market
            // file; after login, Tables[4] must hold the market's 200020 but not 999990.
            setting.mxdb.db_update_add_filter("999990", "상장폐지", 0, 0);
            Login(f);

            Assert.Contains("[0] : 정상처리", f.richTextBox1.Text);
            Assert.Equal(new[] { "8000000011", "8000000012" }, setting.acountArray.Where(a => a != ""));
            Assert.NotNull(setting.mxdb.ds.Tables[4].Rows.Find("200020"));
            Assert.Null(setting.mxdb.ds.Tables[4].Rows.Find("999990"));
            Assert.Equal(1, setting.mxdb.db_selectfa_0424("100010"));
            Assert.Equal(1, setting.mxdb.db_selectfa_0424("200010"));
            Assert.Equal("코스닥", setting.mxdb.ds.Tables[0].Rows.Find("200010")["upjong_code"]);
            Assert.Equal(8745000, setting.m100);
            // Cell 12 must read "2 / " plus limit_ct, 2 matching the two HOLD lines in the market
            // file, and cell 5 must be filled.
            Pump(() => "2 / " + setting.limit_ct == (string)f.dataGridView2.Rows[0].Cells[12].Value && f.dataGridView2.Rows[0].Cells[5].Value != null);

            DataRow row = setting.mxdb.ds.Tables[0].Rows.Find("100010");
            Pump(() => Convert.ToDouble(row["price"]) == 70000);
            double rate = Convert.ToDouble(row["rate"]);
            WriteMarket(string.Format(Market, "").Replace("100010 가상전자 0 70000", "100010 가상전자 0 75000"));
            Pump(() => Convert.ToDouble(row["price"]) == 75000);
            Assert.True(Convert.ToDouble(row["rate"]) > rate);
        }

        [Fact]
        public void Login_without_account_logs_the_failure()
        {
            // Both ACCOUNT lines are prefixed with '#', and login is then expected to log error
            // -100 and leave login_state false.
            Form1 f = Start(string.Format(Market, "").Replace("ACCOUNT", "# ACCOUNT"));
            setting.mxSession.login();
            Pump(() => f.richTextBox1.Text.Contains("[-100] : 사용자정보교환에 실패하였습니다."));
            Assert.False(setting.login_state);
        }

        // 3. 시스템 설정: 닫을 때마다 env_load 가 다시 돌아도 계좌는 한 번씩
        [Fact]
        public void Settings_dialog_lists_each_account_once()
        {
            Start(string.Format(Market, ""));
            // Three slots, the last one empty, are loaded twice. The combo box must end with 2
            // items, so the empty slot is skipped and the second env_load does not add the
            // accounts again.
            setting.acountArray = new[] { "8000000011", "8000000012", "" };
            Form2 form2 = (Form2)setting.form2;
            form2.env_load();
            form2.env_load();
            Assert.Equal(2, Field<ComboBox>(form2, "set_combo_login_account").Items.Count);

            // A save-and-reload round trip must keep TS_DATA at 2601 fields, which is 2600 '|'
            // separators.
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            Assert.Equal(2601, Properties.Settings.Default.TS_DATA.Split('|').Length);
        }

        // 4. 종목 설정: 지정종목 추가가 파일에 남고, 지정종목 필터가 초기매수 대상을 고른다
        [Fact]
        public void Stock_settings_include_list_filters_first_buys()
        {
            Form1 f = Start(string.Format(Market, ""));
            Login(f);
            Form3 form3 = (Form3)setting.form3;
            Field<TextBox>(form3, "set_shcode").Text = "300010";
            Field<TextBox>(form3, "set_hname").Text = "가상신규";
            Field<CheckBox>(form3, "Check_c1").Checked = true;
            Field<CheckBox>(form3, "Check_c2").Checked = false;
            // The handler is private, so it is invoked by reflection with a null sender. c1
            // checked shows as 편입 in Tables[4] and is stored as 1.0 in xing_tr_1833.
            Call(form3, "button_add_Click", null, EventArgs.Empty);
            Assert.Equal("편입", setting.mxdb.ds.Tables[4].Rows.Find("300010")["c1"]);
            Assert.Equal(1.0, Scalar("select c1 from xing_tr_1833 where shcode=?", "300010"));

            // ori_shcode is set by reflection so the modify targets the existing 100020 row; with
            // the name box empty, the row must still read 가상화학.
            form3.GetType().GetField("ori_shcode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form3, "100020");
            Field<TextBox>(form3, "set_shcode").Text = "100020";
            Field<TextBox>(form3, "set_hname").Text = "";
            Call(form3, "button_modify_Click", null, EventArgs.Empty);
            Assert.Equal("가상화학", setting.mxdb.ds.Tables[4].Rows.Find("100020")["hname"]);

            setting.cond_a_name = "급등주";
            // With mesu_filter_sel at "1", 200020, which Form3 never touched, must give 0 records
            // in 1833. 100020, just saved through Form3 with c1 checked, must give 1.
            setting.mesu_filter_sel = "1";
            try
            {
                f.jogun_insert("200020", "급등주");
                Assert.Equal(0, setting.mxdb.db_selectba_total("200020", "1833"));
                f.jogun_insert("100020", "급등주");
                Assert.Equal(1, setting.mxdb.db_selectba_total("100020", "1833"));
            }
            finally
            {
                setting.mesu_filter_sel = "0";
            }
        }

        // 5~7. 조건식 편입 -> 시세 조회 -> 매수 주문 -> 체결 -> 보유, 그리고 지정시간 일괄매도 -> 매도 기록
        [Fact]
        public void Condition_hit_is_bought_held_and_sold_out()
        {
            Form1 f = Start(string.Format(Market, ""));
            setting.cond_a_name = "급등주";
            setting.cond_a_use = true;
            Login(f);
            Call(f, "button_start_Click", null, EventArgs.Empty);

            // Formatting Market with 100020 puts that code on the 급등주 line that condition A
            // watches. The wait ends when db_selectfb_0424 reads 1 and no htsmsg rows remain for
            // it.
            WriteMarket(string.Format(Market, "100020"));
            Pump(() => setting.mxdb.db_selectfb_0424("100020") == 1 && setting.mxdb.db_select_total_htsmsg("100020") == 0);
            DataRow row = setting.mxdb.ds.Tables[0].Rows.Find("100020");
            Pump(() => Convert.ToDouble(row["quantity"]) == 14);
            Assert.Equal(1.0, row["today_buy_ct"]);
            Assert.Equal("급등주", setting.mxdb.db_select_0424_jogun("100020"));
            Assert.Contains("[초기매수", f.richTextBox1.Text);
            // The holdings cell moves from 2 to 3 once the new stock is held next to the two HOLD
            // lines.
            Pump(() => "3 / " + setting.limit_ct == (string)f.dataGridView2.Rows[0].Cells[12].Value);

            // With time_cut_use on and time_cut at 0, the timed sell-out is expected to run. The
            // sale is recorded in xing_tr_final at 35000, 100020's price in the market file.
            setting.time_cut_use = true;
            setting.time_cut = 0;
            try
            {
                Pump(() => setting.mxdb.db_selectfb_0424("100020") == 0);
                Assert.Equal(0, setting.mxdb.db_selectfa_0424("100020"));
                Assert.Equal("35000", Scalar("select price from xing_tr_final where shcode=?", "100020"));
                Assert.NotEqual("", setting.mxdb.db_select_1833_medodate("100020"));
            }
            finally
            {
                setting.time_cut_use = false;
            }
        }

        // 6. 추적 매도: 기본 수익율을 넘은 뒤 고가에서 설정만큼 내려오면 매도 주문
        [Fact]
        public void Holding_falling_from_its_peak_is_sold()
        {
            Form1 f = Start(string.Format(Market, ""));
            Login(f);
            Call(f, "button_start_Click", null, EventArgs.Empty);
            DataRow row = setting.mxdb.ds.Tables[0].Rows.Find("100010");
            // 100010 is held at 68000, so 73000 is about 7.4% above it ((73000 - 68000) / 68000).
            // The wait needs t_rate above 6 while all 10 shares stay held.
            WriteMarket(string.Format(Market, "").Replace("100010 가상전자 0 70000", "100010 가상전자 0 73000"));
            Pump(() => Convert.ToDouble(row["t_rate"]) > 6);
            Assert.Equal(10.0, row["quantity"]);

            // 71500 is about 2.1% below the 73000 peak (1500 / 73000). The log must show the sell
            // message for 100010_가상전자, and the holding flag must drop to 0.
            WriteMarket(string.Format(Market, "").Replace("100010 가상전자 0 70000", "100010 가상전자 0 71500"));
            Pump(() => f.richTextBox1.Text.Contains("100010_가상전자") && f.richTextBox1.Text.Contains("이하로 떨어진 경우 매도"));
            Pump(() => setting.mxdb.db_selectfb_0424("100010") == 0);
        }

        // 7. 지정가가 닿지 않은 매수는 주문유지시간이 지나면 취소된다
        [Fact]
        public void Unfilled_buy_is_cancelled_after_its_hold_time()
        {
            Form1 f = Start(string.Format(Market, ""));
            setting.cond_a_name = "급등주";
            setting.cond_a_use = true;
            Login(f);
            Call(f, "button_start_Click", null, EventArgs.Empty);
            // finally restores fixed values ("2", 100 and 30) rather than the values read before,
            // so the other tests take these as their starting point.
            setting.first_mesu_type_sel = "0";
            setting.div_mesu1_1_percent = 90;
            setting.hts_msg_mesu_ct = 2;
            try
            {
                WriteMarket(string.Format(Market, "200020"));
                Pump(() => setting.mxdb.db_selectba_total("200020", "HTS") == 1);
                Pump(() => f.richTextBox1.Text.Contains("200020_+매수 주문 취소 확인"));
                Assert.Equal(0, setting.mxdb.db_selectba_total("200020", "HTS"));
                Assert.Equal(0, setting.mxdb.db_selectfb_0424("200020"));
            }
            finally
            {
                setting.first_mesu_type_sel = "2";
                setting.div_mesu1_1_percent = 100;
                setting.hts_msg_mesu_ct = 30;
            }
        }

        // 10. 지정시간 재시작: 그 시각을 지나는 첫 타이머에서 한 번, 그 뒤 시작한 프로그램은 다음 날에
        [Fact]
        public void Restart_when_the_clock_reaches_the_set_time()
        {
            Form1 f = Start(string.Format(Market, ""));
            // With rst_time at 90000, crossing from 85959 to 90000 restarts. Starting exactly at
            // 90000 and moving to 90001 does not, and neither does the wrap from 235959 to 0.
            // Jumping over it from 85958 to 90002 still restarts.
            setting.rst_time = 90000;
            Assert.True((bool)Call(f, "restart_check", 85959.0, 90000.0, 1));
            Assert.False((bool)Call(f, "restart_check", 90000.0, 90001.0, 1));
            Assert.False((bool)Call(f, "restart_check", 235959.0, 0.0, 1));
            Assert.True((bool)Call(f, "restart_check", 85958.0, 90002.0, 1));
        }

        // 10. 통신두절시 재시작: 로그인 뒤 끊긴 채 r_ct 초가 지나면, 다시 이어지면 처음부터
        [Fact]
        public void Restart_after_the_connection_is_lost_for_its_time()
        {
            Form1 f = Start(string.Format(Market, ""));
            Field<Timer>(f, "timer1").Stop();
            Login(f);
            int r_ct = setting.r_ct;
            setting.r_ct = 3;
            try
            {
                WriteMarket(string.Format(Market, "") + "OFFLINE\n");
                Pump(() => f.axKHOpenAPI.GetConnectState() == 0);
                // With r_ct at 3, the first four calls return false and the fifth returns true;
                // only the second call passes 1 as its last argument.
                Assert.False((bool)Call(f, "restart_check", 0.0, 0.0, 0));
                Assert.False((bool)Call(f, "restart_check", 0.0, 0.0, 1));
                Assert.False((bool)Call(f, "restart_check", 0.0, 0.0, 0));
                Assert.False((bool)Call(f, "restart_check", 0.0, 0.0, 0));
                Assert.True((bool)Call(f, "restart_check", 0.0, 0.0, 0));

                setting.mxSession.login();
                Pump(() => f.richTextBox1.Text.Contains("[-101] : 서버 접속 실패"));
            }
            finally
            {
                setting.r_ct = r_ct;
                setting.r_ct_buf = 0;
            }
        }

        // 9. 로그: 파일에 쓰고, 화면에는 최근 10줄
        [Fact]
        public void Log_keeps_the_last_ten_lines_on_screen()
        {
            Form1 f = Start(string.Format(Market, ""));
            // Eleven lines are written. The box keeps only the last ten, so 로그시험0 drops off and
            // 로그시험10 ends the text, yet the log file still holds 로그시험0.
            for (int i = 0; i < 11; i++)
            {
                Log.WriteLine(true, "로그시험" + i);
            }
            Assert.DoesNotContain("로그시험0", f.richTextBox1.Text);
            Assert.EndsWith("로그시험10", f.richTextBox1.Text);
            using (StreamReader reader = new StreamReader(new FileStream(Log.mLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), System.Text.Encoding.GetEncoding("euc-kr")))
            {
                Assert.Contains("로그시험0", reader.ReadToEnd());
            }
        }
    }
}
