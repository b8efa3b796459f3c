/*
 * Builds the shared Database, session and Log helpers, links each back to this form, and turns the
 * API control's events into Database calls. Login starts a chain: OnEventConnect refreshes the
 * stock master and asks for the account balance, jango_receive syncs holdings and then asks for
 * deposits, and the first deposit reply loads the condition list, whose handler registers the
 * real-time conditions and may start trading. Condition hits become buy, add-buy or sell jobs
 * through jogun_insert, and order and balance events update those jobs and the holdings. A
 * one-second timer checks for restart, refreshes the evaluation, keeps the index feeds registered
 * and, while trading runs inside the trading hours, recomputes the time-window flags before
 * db_selectea_0424total. All of this state lives in static setting fields, with login_step1 to
 * login_step6 marking how far the login chain has gone.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    /// <summary>
    /// 메인 화면. Database, session, Log 를 만들어 연결하고, 증권사 API 의 이벤트를 Database 의 메서드로 넘긴다.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Changed only through meme_start_set. While false, OnReceiveRealCondition drops every
        /// signal, and the timer calls db_selectda_total instead of db_selectea_0424total.
        /// </summary>
        bool meme_start = false;       // 자동매매 진행 여부
        /// <summary>
        /// Only the 체결 branch of OnReceiveChejanData sets this, whatever the stock. The
        /// zero-quantity balance branch then passes the latest stored value to db_insert_final.
        /// </summary>
        double chejan_price = 0;       // 마지막 체결가 (전량 매도시 기록용)
        /// <summary>
        /// HHmmss held as a number, so 09:05:30 becomes 90530. It is set when the form is built, so
        /// starting the program after the restart time does not count as crossing it on the first
        /// tick.
        /// </summary>
        double rst_time_last = Convert.ToDouble(DateTime.Now.ToString("HHmmss")); // 지난 타이머의 시각 (지정시간 재시작)

        public Form1()
        {
            InitializeComponent();

            // Each helper gets its mfMain back-reference before database() and the table loads
            // below are called.
            setting.mxdb = new Database();
            setting.mxdb.mfMain = this;
            setting.mxSession = new session();
            setting.mxSession.mfMain = this;
            setting.mxlog = new Log();
            setting.mxlog.mfMain = this;

            // The tables are opened and loaded here, before Form1_Load starts the timer, so the
            // first tick already has data.
            setting.mxdb.database();
            setting.mxdb.db_open();
            setting.mxdb.db_select_ts();
            setting.mxdb.db_select_1833();

            // The grid keeps a single row (AllowUserToAddRows is false). Every later write goes to
            // Rows[0], so this row must exist before the timer or any API event runs.
            dataGridView2.Rows.Add();
            dataGridView2.Rows[0].Cells[0].Value = Util.GetNumberFormat(setting.total_money);
            dataGridView2.Rows[0].Cells[11].Value = "중지";
        }

        /// <summary>
        /// The timer starts before any login, so restart checks and db_pyungga run even while
        /// logged out.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "자동매매 " + setting.version_info + " / " + setting.load_env_name;
            Log.WriteLine(true, "프로그램 시작 " + setting.version_info);
            timer1.Start();
            // Auto-login follows the user setting START_AUTO_LOGIN. Without it, the login button
            // starts the same session.login() path.
            if (Properties.Settings.Default.START_AUTO_LOGIN)
            {
                setting.mxSession.login();
            }
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            setting.mxSession.login();
        }

        private void button_setting_Click(object sender, EventArgs e)
        {
            setting.form2.Show();
            setting.form2.Activate();
        }

        private void button_stock_Click(object sender, EventArgs e)
        {
            setting.form3.Show();
            setting.form3.Activate();
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            // Toggles trading: a click while running stops it, and a click while stopped starts
            // it.
            meme_start_set(!meme_start);
        }

        /// <summary>
        /// The single place that writes meme_start. It keeps the button text, grid cell 11 and the
        /// log in step. It is called by the start button and by autostart once the conditions are
        /// registered.
        /// </summary>
        private void meme_start_set(bool start)
        {
            meme_start = start;
            button_start.Text = meme_start ? "자동매매 중지" : "자동매매 시작";
            dataGridView2.Rows[0].Cells[11].Value = meme_start ? "진행" : "중지";
            Log.WriteLine(true, meme_start ? "자동매매를 시작합니다." : "자동매매를 중지합니다.");
        }

        // 로그인 결과
        private void axKHOpenAPI_OnEventConnect(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnEventConnectEvent e)
        {
            // A false result from Error.IsError is handled as a failed login. The method returns
            // there, so no account, flag or balance request is set up.
            if (!Error.IsError(e.nErrCode))
            {
                Log.WriteLine(true, "로그인 실패 " + Error.GetErrorMessage());
                return;
            }
            Log.WriteLine(true, "로그인 " + Error.GetErrorMessage());

            // The account list comes back joined by ';'. Its first entry is used only when no
            // account was chosen before.
            setting.acountArray = axKHOpenAPI.GetLoginInfo("ACCNO").Split(';');
            if (string.IsNullOrEmpty(setting.login_account))
            {
                setting.login_account = setting.acountArray[0];
            }
            // login_state turns on the disconnect counting in restart_check. Before this point the
            // counter only advances if something else has already made it positive.
            setting.login_step0_5 = true;
            setting.login_state = true;
            dataGridView2.Rows[0].Cells[10].Value = setting.login_account;

            // 종목 마스터 갱신
            setting.mxdb.db2_update_upjong_init();
            // The master refresh runs in the order init, update, delete, and all three finish
            // before the balance request is sent.
            setting.mxdb.db2_update_upjong();
            setting.mxdb.db2_update_upjong_delete();

            // Starts the chain: balance reply, then deposit request, then condition list load,
            // then condition registration.
            jango_request();
        }

        private void jango_request()
        {
            // The input values are set right before CommRqData because the request uses the inputs
            // set just before it. Continuation 0 asks only for the first page, and this form never
            // asks for more, so jango_receive sees only that page's rows.
            axKHOpenAPI.SetInputValue("계좌번호", setting.login_account);
            axKHOpenAPI.SetInputValue("비밀번호", setting.login_account_pw);
            axKHOpenAPI.CommRqData("계좌평가잔고내역요청", "opw00018", 0, "2000");
        }

        private void yesu_request()
        {
            // Screen "2001" with the request name that OnReceiveTrData matches on. It is called
            // after every balance sync and after every balance-change event, so the deposit cell
            // follows fills.
            axKHOpenAPI.SetInputValue("계좌번호", setting.login_account);
            axKHOpenAPI.SetInputValue("비밀번호", setting.login_account_pw);
            axKHOpenAPI.CommRqData("예수금상세현황요청", "opw00001", 0, "2001");
        }

        private void axKHOpenAPI_OnReceiveTrData(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveTrDataEvent e)
        {
            // Replies are routed by request name, not by TR code, so a request sent under another
            // name is ignored here.
            if (e.sRQName == "계좌평가잔고내역요청")
            {
                jango_receive(e.sTrCode, e.sRQName);
            }
            else if (e.sRQName == "예수금상세현황요청")
            {
                setting.d2_money = Convert.ToDouble(axKHOpenAPI.GetCommData(e.sTrCode, e.sRQName, 0, "d+2추정예수금").Trim());
                setting.m100 = Convert.ToDouble(axKHOpenAPI.GetCommData(e.sTrCode, e.sRQName, 0, "주문가능금액").Trim());
                dataGridView2.Rows[0].Cells[3].Value = Util.GetNumberFormat(setting.d2_money);
                // GetConditionLoad is issued only on the first deposit reply. Later replies only
                // refresh d2_money, m100 and cell 3. login_step2 also gates the daily rate checks
                // in the timer and in jogun_insert.
                if (!setting.login_step2)
                {
                    setting.login_step2 = true;
                    axKHOpenAPI.GetConditionLoad();
                }
            }
            else if (e.sRQName == "주식기본정보요청")
            {
                // Stores the current price for each repeated row. Math.Abs drops the sign, so the
                // stored price is always positive.
                for (int i = 0; i < axKHOpenAPI.GetRepeatCnt(e.sTrCode, e.sRQName); i++)
                {
                    string shcode = axKHOpenAPI.GetCommData(e.sTrCode, e.sRQName, i, "종목코드").Trim();
                    double price = Math.Abs(Convert.ToDouble(axKHOpenAPI.GetCommData(e.sTrCode, e.sRQName, i, "현재가").Trim()));
                    setting.mxdb.db_update_total(shcode, price.ToString());
                }
            }
        }

        // 잔고 조회 응답: xing_tr_0424 와 ds.Tables[0] 을 계좌와 맞춘다
        private void jango_receive(string trcode, string rqname)
        {
            // The steps run in this order: the stale-day counter reset, then db_update3_0424, then
            // the per-stock insert or update, then db_delete_0424 and pruning of ds.Tables[0].
            // Moving db_update3_0424 or db_delete_0424 around the loop changes which rows the
            // delete sees.
            int ct = axKHOpenAPI.GetRepeatCnt(trcode, rqname);

            // 당일 횟수는 마지막으로 기록된 날짜(sp16)가 오늘보다 이전이면 새로 시작한다
            DateTime last = DateTime.MinValue;
            // Finds the newest sp16 date among the stocks in this reply, skipping empty values.
            // For example, one stock with yesterday 15:10 and one with an empty value gives last =
            // yesterday.
            for (int i = 0; i < ct; i++)
            {
                string sp16 = setting.mxdb.db_select_0424_sp16(code_of(axKHOpenAPI.GetCommData(trcode, rqname, i, "종목번호")));
                if (sp16 != "" && Convert.ToDateTime(sp16) > last)
                {
                    last = Convert.ToDateTime(sp16);
                }
            }
            // The reset runs only when the newest date is before today. If no stock had a date,
            // last stays at MinValue and nothing is reset. One stock touched today keeps every
            // counter.
            if (last != DateTime.MinValue && last.Date < DateTime.Today)
            {
                setting.mxdb.db_update_0424_sp2_init();
                setting.mxdb.db_update_0424_sp5_init();
                setting.mxdb.db_update_0424_sp7_init();
                Log.WriteLine(true, "당일 매수/매도 횟수 초기화");
            }

            setting.mxdb.db_update3_0424();
            for (int i = 0; i < ct; i++)
            {
                string shcode = code_of(axKHOpenAPI.GetCommData(trcode, rqname, i, "종목번호"));
                double quantity = Convert.ToDouble(axKHOpenAPI.GetCommData(trcode, rqname, i, "보유수량").Trim());
                double price_mamt = Convert.ToDouble(axKHOpenAPI.GetCommData(trcode, rqname, i, "매입금액").Trim());
                double price = Math.Abs(Convert.ToDouble(axKHOpenAPI.GetCommData(trcode, rqname, i, "현재가").Trim()));

                // A stock that is missing gets a new row, with "로딩" where order events pass the
                // condition name.
                if (setting.mxdb.db_selectfa_0424(shcode) == 0)
                {
                    setting.mxdb.db_insert_0424(shcode, "로딩");
                }
                else
                {
                    setting.mxdb.db_update_0424(shcode);
                }
                // jango_add adds the in-memory row only if it is absent. db_update4_0424 then
                // stores quantity, purchase amount and valuation, for example 10 shares × 5,000 =
                // 50,000.
                jango_add(shcode, axKHOpenAPI.GetCommData(trcode, rqname, i, "종목명").Trim(), price);
                setting.mxdb.db_update4_0424(shcode, quantity, price_mamt, price * quantity);
                setting.mxdb.db_update5_0424(shcode, Convert.ToDouble(axKHOpenAPI.GetCommData(trcode, rqname, i, "매매가능수량").Trim()));
            }
            setting.mxdb.db_delete_0424();
            // Select() returns a separate array, so removing rows from the table inside this loop
            // does not break the enumeration. Only rows whose code db_selectfa_0424 no longer
            // finds are dropped.
            foreach (DataRow row in setting.mxdb.ds.Tables[0].Select())
            {
                if (setting.mxdb.db_selectfa_0424(row["shcode"].ToString()) == 0)
                {
                    setting.mxdb.ds.Tables[0].Rows.Remove(row);
                }
            }
            // Lets the timer get past db_pyungga, and then the deposit request continues the login
            // chain.
            setting.login_step1 = true;
            Log.WriteLine(true, "잔고조회 완료 : " + ct + "종목");
            yesu_request();
        }

        private static string code_of(string code)
        {
            // Trims the code and strips one leading "A", so "A123456" becomes "123456". Other
            // codes are returned trimmed only.
            code = code.Trim();
            return code.StartsWith("A") ? code.Substring(1) : code;
        }

        // 보유종목 한 줄을 xing_tr_0424 에 저장된 값으로 만든다 (이미 있으면 그대로 둔다)
        private void jango_add(string shcode, string hname, double price)
        {
            // When db_selectfb_0424 reports 1, the existing row is kept unchanged. Otherwise a new
            // row is built: quantity and money fields start at 0 until db_update4_0424 and
            // db_update5_0424 fill them, and the counters and flags are read from the stored
            // values.
            if (setting.mxdb.db_selectfb_0424(shcode) == 1)
            {
                return;
            }
            string market = axKHOpenAPI.GetMarketType(shcode).ToString();
            DataRow row = setting.mxdb.ds.Tables[0].NewRow();
            // Market type "0" shows as 코스피 and "10" as 코스닥. Any other type leaves the column
            // blank.
            row["upjong_code"] = market == "0" ? "코스피" : market == "10" ? "코스닥" : "";
            row["shcode"] = shcode;
            row["hname"] = hname;
            row["price"] = price;
            row["quantity"] = 0;
            row["price_mamt"] = 0;
            row["rate"] = 0;
            row["l_rate"] = 0;
            row["sell_check"] = 0;
            row["possible_quantity"] = 0;
            row["ct1"] = 0;
            row["ct2"] = 0;
            row["t_rate"] = setting.mxdb.db_selectfd_0424(shcode);
            row["today_buy_ct"] = setting.mxdb.db_selectfe_0424(shcode);
            row["today_sell_ct"] = setting.mxdb.db_selectfe2_0424(shcode);
            row["add_mesu_stop"] = setting.mxdb.db_selectff_0424(shcode) == 1 ? "편입" : "미편입";
            row["medo_stop"] = setting.mxdb.db_selectfg_0424(shcode) == 1 ? "편입" : "미편입";
            row["today_mesu"] = setting.mxdb.db_select_0424_sp5(shcode);
            row["set_rate"] = setting.mxdb.db_select_0424_sp6(shcode);
            row["s_date"] = setting.mxdb.db_selectfc_0424(shcode).ToString();
            row["real_date"] = setting.mxdb.db_select_0424_sp16(shcode);
            row["jogun"] = setting.mxdb.db_select_0424_jogun(shcode);
            // jogun_insert later looks this row up by code with Rows.Find(shcode), and the sell
            // branch needs it to be present.
            setting.mxdb.ds.Tables[0].Rows.Add(row);
        }

        // 조건식 목록을 받으면 사용하는 조건식 A~I 를 실시간으로 등록한다
        private void axKHOpenAPI_OnReceiveConditionVer(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveConditionVerEvent e)
        {
            // lRet other than 1 stops here, leaving login_step3, login_step4 and login_step6
            // unset, and autostart never runs.
            if (e.lRet != 1)
            {
                Log.WriteLine(true, "조건식 목록 수신 실패 " + e.sMsg);
                return;
            }
            // The leading ';' gives every entry a delimiter before its index. For
            // ";000^alpha;001^beta;" with name beta, IndexOf("^beta;") is 14 and the previous ';'
            // is at 10, so Substring(11, 3) is "001", which gives index 1. The "^" and ";" around
            // the name stop "beta" from matching "alphabeta".
            string list = ";" + axKHOpenAPI.GetConditionNameList();
            setting.login_step3 = true;

            // These arrays run in parallel. Slot i is reported as letter 'A' + i, so i = 3 is D.
            // Slots that are unused or have an empty name are skipped.
            string[] names = { setting.cond_a_name, setting.cond_b_name, setting.cond_c_name, setting.cond_d_name, setting.cond_e_name, setting.cond_f_name, setting.cond_g_name, setting.cond_h_name, setting.cond_i_name };
            bool[] uses = { setting.cond_a_use, setting.cond_b_use, setting.cond_c_use, setting.cond_d_use, setting.cond_e_use, setting.cond_f_use, setting.cond_g_use, setting.cond_h_use, setting.cond_i_use };
            for (int i = 0; i < names.Length; i++)
            {
                if (!uses[i] || names[i] == "")
                {
                    continue;
                }
                int pos = list.IndexOf("^" + names[i] + ";");
                if (pos < 0)
                {
                    Log.WriteLine(true, "[" + (char)('A' + i) + "]_" + names[i] + " 조건식을 찾을 수 없습니다.");
                    continue;
                }
                string index = list.Substring(list.LastIndexOf(';', pos) + 1, pos - list.LastIndexOf(';', pos) - 1);
                // The screen is "015" followed by the slot index, so slot C (i = 2) uses "0152".
                // The last argument 1 asks for real-time registration, and a return of 1 means it
                // was registered.
                if (axKHOpenAPI.SendCondition("015" + i, names[i], Convert.ToInt32(index), 1) == 1)
                {
                    Log.WriteLine(true, "[" + (char)('A' + i) + "]_" + names[i] + " 조건식 실시간 등록");
                }
                else
                {
                    Log.WriteLine(true, "[" + (char)('A' + i) + "]_" + names[i] + " 조건식 등록 실패");
                }
            }
            // These flags are set even when some conditions were missing or failed to register.
            // Autostart happens only if MEME_AUTOSTART is set and trading is not already running.
            setting.login_step4 = true;
            setting.login_step6 = true;
            Log.WriteLine(true, "로그인 완료");
            if (Properties.Settings.Default.MEME_AUTOSTART && !meme_start)
            {
                meme_start_set(true);
            }
        }

        // 조건식 편입 신호: 조건식 이름에 따라 초기매수(A~C), 추가매수(D~F), 매도(G~I) 작업으로 넣는다
        private void axKHOpenAPI_OnReceiveRealCondition(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveRealConditionEvent e)
        {
            // Only "I" (entry) events are handled, and only while trading. Every other event type
            // is ignored.
            if (e.strType == "I" && meme_start)
            {
                jogun_insert(e.sTrCode.Trim(), e.strConditionName);
            }
        }

        public void jogun_insert(string shcode, string jogun)
        {
            // The condition name picks the branch. The A–C names are checked first, then D–F, then
            // G–I, so a name set in two groups goes to the first branch it matches. A name that
            // matches no slot does nothing.
            string market = axKHOpenAPI.GetMarketType(shcode).ToString();
            string hname = axKHOpenAPI.GetMasterCodeName(shcode);

            if (jogun == setting.cond_a_name || jogun == setting.cond_b_name || jogun == setting.cond_c_name)
            {
                // Silently skips a stock that db_selectfb_0424 reports as 1 or that already has a
                // job according to db_selectaa_total.
                if (setting.mxdb.db_selectfb_0424(shcode) == 1 || setting.mxdb.db_selectaa_total(shcode) == 1)
                {
                    return;
                }
                // Any one of these checks excludes the stock. They cover: the all-done flag, the
                // initial-buy stop windows computed by the timer, the limits from
                // db_select3_total0424 and db_select_boyu_rate, filter "1" needing
                // db2_select_check to be non-zero, filter "2" rejecting db2_select_uncheck = 1,
                // the re-buy delay since the last sell, the daily rate limit once deposits are
                // loaded, and index linkage with buy 0. The checks short-circuit, so jisu_stop
                // runs only if all the others pass.
                if (setting.checkbuyall_end || setting.mesu_stop_bypass
                    || setting.mxdb.db_select3_total0424() == 1
                    || setting.mxdb.db_select_boyu_rate(market) == 1
                    || (setting.mesu_filter_sel == "1" && setting.mxdb.db2_select_check(shcode) == 0)
                    || (setting.mesu_filter_sel == "2" && setting.mxdb.db2_select_uncheck(shcode) == 1)
                    || setting.mxdb.db_selectab_total_medodate(shcode) < setting.ori_mesu_delay_time
                    || (setting.today_suikyul_limit_use && setting.login_step2 && suikyul_over(setting.today_suikyul_limit_sel, setting.today_suikyul_limit))
                    || jisu_stop(market, 0))
                {
                    Log.WriteLine(false, shcode + "_" + hname + "_" + jogun + " 초기매수 제외");
                    return;
                }
                // Queues a "1833" job with the state 초기매수전. The market code is stored only on
                // these jobs and on initial-buy receipts.
                setting.mxdb.db_insert_total("1833", shcode, 0, 0, jogun, "초기매수전", 0, "", 0, 0, setting.msg_mesu_ct, 0, market);
                Log.WriteLine(true, shcode + "_" + hname + "_" + jogun + " 초기매수 대상 편입");
            }
            else if (jogun == setting.cond_d_name || jogun == setting.cond_e_name || jogun == setting.cond_f_name)
            {
                // D maps to the d settings and E to the e settings. Any other name reaching here
                // falls through to the f settings.
                string buy_sel = jogun == setting.cond_d_name ? setting.buy_d_sel : jogun == setting.cond_e_name ? setting.buy_e_sel : setting.buy_f_sel;
                double buy_rate = jogun == setting.cond_d_name ? setting.buy_d_rate : jogun == setting.cond_e_name ? setting.buy_e_rate : setting.buy_f_rate;
                // Add-buy requires the stock to be held (db_selectfb_0424 not 0) and no pending
                // HTSADD job. The count and money limits use >=, so a limit of 3 blocks the fourth
                // add once 3 are recorded. Rejections are not logged.
                if (setting.mxdb.db_selectfb_0424(shcode) == 0 || setting.mxdb.db_selectba_total(shcode, "HTSADD") == 1
                    || setting.checkaddbuyall_end || setting.add_mesu_stop_bypass
                    || setting.mxdb.db_select6_0424(shcode, buy_rate, buy_sel) == 0
                    || (setting.add_mesu_limit_ct_use && setting.mxdb.db_select_addmesu_limit_ct(shcode) >= setting.add_mesu_limit_ct)
                    || (setting.add_mesu_limit_money_use && setting.mxdb.db_select_addmesu_limit_money(shcode) >= setting.add_mesu_limit_money)
                    || (setting.each_addmesu_limit_use && setting.mxdb.db_selectff2_0424(shcode) == 1)
                    || setting.mxdb.db_selectab_total_adddate(shcode) < setting.mesu_delay_time
                    || jisu_stop(market, 1))
                {
                    return;
                }
                // The first number stored with the job comes from db_select8_0424. The market is
                // left blank.
                setting.mxdb.db_insert_total("HTSADD", shcode, setting.mxdb.db_select8_0424(shcode), 0, jogun, "추가매수전", 0, "", 0, 0, setting.msg_mesu_ct, 0, "");
                Log.WriteLine(true, shcode + "_" + hname + "_" + jogun + " 추가매수 신호");
            }
            else if (jogun == setting.cond_g_name || jogun == setting.cond_h_name || jogun == setting.cond_i_name)
            {
                string sell_sel = jogun == setting.cond_g_name ? setting.sell_g_sel : jogun == setting.cond_h_name ? setting.sell_h_sel : setting.sell_i_sel;
                double sell_rate = jogun == setting.cond_g_name ? setting.sell_g_rate : jogun == setting.cond_h_name ? setting.sell_h_rate : setting.sell_i_rate;
                // A sell needs the in-memory holding row. today_sell_ct is read from that row, not
                // from the database, so it depends on jango_add having built the row.
                DataRow row = setting.mxdb.ds.Tables[0].Rows.Find(shcode);
                if (row == null || setting.mxdb.db_selectba_total(shcode, "HTSSUB2") == 1
                    || setting.checksellall_end || setting.medo_stop_bypass
                    || setting.mxdb.db_select6_2_0424(shcode, sell_rate, sell_sel) == 0
                    || (setting.medo_limit_ct_use && Convert.ToDouble(row["today_sell_ct"]) >= setting.medo_limit_ct)
                    || (setting.each_medo_limit_use && setting.mxdb.db_selectfg2_0424(shcode) == 1))
                {
                    return;
                }
                // At most one HTSSUB2 job per stock, because the existence check above rejects a
                // second one.
                setting.mxdb.db_insert_total("HTSSUB2", shcode, 0, 0, jogun, "매도신호", 0, "", 0, 0, setting.msg_medo_ct, 0, "");
                Log.WriteLine(true, shcode + "_" + hname + "_" + jogun + " 매도 신호");
            }
        }

        // 당일 손익율 제한: sel "0" 이상일 때, "1" 이하일 때
        private static bool suikyul_over(string sel, double limit)
        {
            // Example: sel "0" with limit 3 is true once today's rate reaches 3 or more, and sel
            // "1" with limit -2 is true at -2 or lower. Any other sel gives false.
            return (sel == "0" && setting.today_suikyul >= limit) || (sel == "1" && setting.today_suikyul <= limit);
        }

        // 지수연동: buy 0 초기매수, 1 추가매수. sel 은 0 초기매수정지, 1 추가매수정지, 2 둘 다
        private static bool jisu_stop(string market, int buy)
        {
            // Applies only when the setting matches this buy kind or is 2 (both). With buy = 1 and
            // kospi_jisu_sel = 0, the KOSPI check is skipped and the result is false. Markets
            // other than "0" and "10" are never stopped.
            if (market == "0" && setting.kospi_jisu_use && (setting.kospi_jisu_sel == buy || setting.kospi_jisu_sel == 2))
            {
                return jisu_under(setting.kospi_jisu_sel2, Convert.ToDouble(setting.kospi_buf3), setting.kospi_start_rate, setting.kospi_jisu_rate);
            }
            if (market == "10" && setting.kosdaq_jisu_use && (setting.kosdaq_jisu_sel == buy || setting.kosdaq_jisu_sel == 2))
            {
                return jisu_under(setting.kosdaq_jisu_sel2, Convert.ToDouble(setting.kosdaq_buf3), setting.kosdaq_start_rate, setting.kosdaq_jisu_rate);
            }
            return false;
        }

        // sel2: 0 전일대비, 1 시가대비, 2 전일or시가대비, 3 전일and시가대비
        private static bool jisu_under(double sel2, double y_rate, double start_rate, double limit)
        {
            // Example: sel2 = 3, limit -1.5, previous-day rate -2 and open rate -1 gives true and
            // false, so the result is false. Any sel2 value other than 0, 1 or 2 uses this AND
            // rule.
            if (sel2 == 0) return y_rate <= limit;
            if (sel2 == 1) return start_rate <= limit;
            if (sel2 == 2) return y_rate <= limit || start_rate <= limit;
            return y_rate <= limit && start_rate <= limit;
        }

        // 실시간 시세: 보유종목 체결가와 업종지수
        private void axKHOpenAPI_OnReceiveRealData(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveRealDataEvent e)
        {
            if (e.sRealType == "주식체결")
            {
                // Passes three real-time values for the stock, with the first made positive. Only
                // the 주식체결 and 업종지수 types are handled.
                setting.mxdb.db_update2_0424(e.sRealKey, Math.Abs(Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 10))), Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 11)), Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 12)));
            }
            else if (e.sRealType == "업종지수")
            {
                double price = Math.Abs(Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 10)));
                double start_price = Math.Abs(Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 16)));
                // Going through double removes any sign prefix and padding from the text, so the
                // grid shows a bare number followed by %.
                string rate = Convert.ToDouble(axKHOpenAPI.GetCommRealData(e.sRealKey, 12)).ToString();
                // Only keys "001" and "101" are used. These are the two codes the timer registers
                // on screens 9100 and 9101.
                if (e.sRealKey == "001")
                {
                    setting.kospi_buf3 = rate;
                    setting.kospi_start_price = start_price;
                    // Example: price 2,550 and open 2,500 give (50 / 2,500) × 100 = 2.0. An open
                    // of 0 gives an infinite or NaN rate, because double division does not throw.
                    setting.kospi_start_rate = Math.Round((price - start_price) / start_price * 100, 2);
                    setting.kospi_ct1++;
                    dataGridView2.Rows[0].Cells[8].Value = rate + "%";
                }
                else if (e.sRealKey == "101")
                {
                    setting.kosdaq_buf3 = rate;
                    setting.kosdaq_start_price = start_price;
                    setting.kosdaq_start_rate = Math.Round((price - start_price) / start_price * 100, 2);
                    setting.kosdaq_ct1++;
                    dataGridView2.Rows[0].Cells[9].Value = rate + "%";
                }
            }
        }

        // 주문 접수/체결/취소(sGubun "0")와 잔고 변경(sGubun "1")
        private void axKHOpenAPI_OnReceiveChejanData(object sender, AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveChejanDataEvent e)
        {
            // The code is read before the sGubun split, so both branches use the same value with
            // any "A" prefix removed.
            string shcode = code_of(axKHOpenAPI.GetChejanData(9001));
            if (e.sGubun == "0")
            {
                string state = axKHOpenAPI.GetChejanData(913).Trim();
                double order_num = Convert.ToDouble(axKHOpenAPI.GetChejanData(9203).Trim());
                string order_yh = axKHOpenAPI.GetChejanData(905).Trim();
                double quantity = Convert.ToDouble(axKHOpenAPI.GetChejanData(900).Trim());
                double unfilled = Convert.ToDouble(axKHOpenAPI.GetChejanData(902).Trim());

                // A receipt is recorded only if no HTS job with this order number exists, so a
                // repeated receipt adds nothing. The defaults cover sells. A buy of a stock that
                // is not held is an initial buy and takes the condition name from the "1833" job
                // plus the market code. A buy of a held stock is an add-buy and takes its name
                // from the "HTSADD" job.
                if (state == "접수" && setting.mxdb.db_selectbc_total(shcode, "HTS", order_num) == 0)
                {
                    // 초기매수 주문만 조건식 이름을 가져 보유종목수 제한(db_select3_total0424)에 세어진다
                    string jogun = "매도";
                    double ct3 = setting.hts_msg_medo_ct;
                    string upjong_code = "";
                    if (order_yh == "+매수" && setting.mxdb.db_selectfb_0424(shcode) == 0)
                    {
                        jogun = setting.mxdb.db_selectca_total(shcode, "1833");
                        ct3 = setting.hts_msg_mesu_ct;
                        upjong_code = axKHOpenAPI.GetMarketType(shcode).ToString();
                    }
                    else if (order_yh == "+매수")
                    {
                        jogun = setting.mxdb.db_selectca_total(shcode, "HTSADD");
                        ct3 = setting.hts_msg_add_mesu_ct;
                    }
                    // The remaining quantity starts equal to the order quantity.
                    setting.mxdb.db_insert_total("HTS", shcode, Convert.ToDouble(axKHOpenAPI.GetChejanData(901).Trim()), quantity, jogun, "주문접수", order_num, order_yh, 2, 0, ct3, quantity, upjong_code);
                }
                else if (state == "체결")
                {
                    // Each partial or full fill updates the job and, for buys, makes sure the
                    // holding row and in-memory row exist before the balance event arrives.
                    chejan_price = Convert.ToDouble(axKHOpenAPI.GetChejanData(910).Trim());
                    setting.mxdb.db_update5_total(shcode, order_num, axKHOpenAPI.GetChejanData(915).Trim());
                    if (order_yh == "+매수")
                    {
                        if (setting.mxdb.db_selectfa_0424(shcode) == 0)
                        {
                            setting.mxdb.db_insert_0424(shcode, setting.mxdb.db_selectca_total(shcode, "HTS"));
                        }
                        jango_add(shcode, axKHOpenAPI.GetChejanData(302).Trim(), chejan_price);
                    }
                    Log.WriteLine(true, shcode + "_" + axKHOpenAPI.GetChejanData(302).Trim() + "_" + order_yh + " 체결 " + axKHOpenAPI.GetChejanData(915).Trim() + "주, " + chejan_price + "원");
                    // Only a fully filled order bumps the daily counters and removes its job, so a
                    // partial fill keeps the job. The buy amount added is the order quantity × the
                    // last fill price, for example 10 × 5,000 = 50,000, even when fills came at
                    // different prices.
                    if (unfilled == 0)
                    {
                        if (order_yh == "+매수")
                        {
                            setting.mxdb.db_update_0424_sp2_ct(shcode);
                            setting.mxdb.db_update_0424_sp5(shcode, quantity * chejan_price);
                        }
                        else
                        {
                            setting.mxdb.db_update_0424_sp7_ct(shcode);
                        }
                        setting.mxdb.db_delete_total(shcode, order_num);
                    }
                }
                else if (state == "확인")
                {
                    // A 확인 state removes the job for that order number.
                    setting.mxdb.db_delete_total(shcode, order_num);
                    Log.WriteLine(true, shcode + "_" + order_yh + " 주문 취소 확인");
                }
            }
            else if (e.sGubun == "1")
            {
                double quantity = Convert.ToDouble(axKHOpenAPI.GetChejanData(930).Trim());
                string hname = axKHOpenAPI.GetChejanData(302).Trim();
                double price = Math.Abs(Convert.ToDouble(axKHOpenAPI.GetChejanData(10).Trim()));
                // A positive quantity refreshes the holding, and zero or less is handled as a full
                // sale.
                if (quantity > 0)
                {
                    if (setting.mxdb.db_selectfa_0424(shcode) == 0)
                    {
                        setting.mxdb.db_insert_0424(shcode, setting.mxdb.db_selectca_total(shcode, "HTS"));
                    }
                    jango_add(shcode, hname, price);
                    setting.mxdb.db_update4_0424(shcode, quantity, Convert.ToDouble(axKHOpenAPI.GetChejanData(932).Trim()), price * quantity);
                    setting.mxdb.db_update5_0424(shcode, Convert.ToDouble(axKHOpenAPI.GetChejanData(933).Trim()));
                }
                else
                {
                    // 전량 매도: 매도 기록, 매도 시각(재매수 지연), 보유종목 삭제
                    setting.mxdb.db_insert_final(shcode, chejan_price);
                    // ds.Tables[4] is searched by code. A missing row is created in the database
                    // and in memory with both flags set to 미편입 before c11 is stamped.
                    DataRow row = setting.mxdb.ds.Tables[4].Rows.Find(shcode);
                    if (row == null)
                    {
                        setting.mxdb.db2_update_real_medo_date_create(shcode, hname);
                        row = setting.mxdb.ds.Tables[4].Rows.Add(shcode, hname, "미편입", "미편입");
                    }
                    else
                    {
                        setting.mxdb.db2_update_real_medo_date(shcode);
                    }
                    row["c11"] = DateTime.Now.ToString();
                    // The holding quantities are zeroed before db_delete2_0424 runs and the
                    // stock's screen is released.
                    setting.mxdb.db_update4_0424(shcode, 0, 0, 0);
                    setting.mxdb.db_update5_0424(shcode, 0);
                    setting.mxdb.db_delete2_0424();
                    setting.mxdb.db_select_screen_num_update_del(shcode);
                    Log.WriteLine(true, shcode + "_" + hname + " 전량 매도");
                }
                // Every balance change, buy or sell, triggers a new deposit request.
                yesu_request();
            }
        }

        // hhmmss 가 start ~ stop 사이인가
        private static bool time_in(double now, double start, double stop)
        {
            // Both ends are included. Comparing HHmmss numbers follows clock order within one day,
            // so a window whose start is after its stop never matches.
            return now >= start && now <= stop;
        }

        // 재시작 판단 (1초마다): 지정시간(RST_TIME)을 지날 때, 설정 저장 후(Form2_FormClosing 이 r_ct_buf 를
        // r_ct - 3 으로 둔다), 로그인 후 통신두절이 r_ct(TRIP_RST_TIME)초 이어질 때
        private bool restart_check(double last, double now, int connect_state)
        {
            // While logged in, the counter counts consecutive ticks with connect state 0 and goes
            // back to 0 on any connected tick. While logged out, it advances only if it is already
            // positive, so a value set to r_ct - 3 leads to a restart three ticks later.
            if (setting.login_state)
            {
                setting.r_ct_buf = connect_state == 0 ? setting.r_ct_buf + 1 : 0;
            }
            else if (setting.r_ct_buf > 0)
            {
                setting.r_ct_buf++;
            }
            // Restart triggers when rst_time falls between two ticks. For example, with rst_time
            // 83000, last 82959 and now 83000, the result is true. It fires once, and a skipped
            // second still counts. Crossing midnight (235959 to 0) is not a crossing. The r_ct_buf
            // > 0 guard stops an r_ct of 0 from restarting when nothing has been counted.
            return (last < setting.rst_time && now >= setting.rst_time) || (setting.r_ct_buf > 0 && setting.r_ct_buf >= setting.r_ct);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Read once per tick, so the restart check and every time window see the same moment.
            double now = Convert.ToDouble(DateTime.Now.ToString("HHmmss"));
            bool restart = restart_check(rst_time_last, now, axKHOpenAPI.GetConnectState());
            rst_time_last = now;
            if (restart)
            {
                // The timer is stopped before Application.Restart so that no further tick runs
                // while the application shuts down and relaunches.
                timer1.Stop();
                Application.Restart();
                return;
            }

            // Runs on every tick, even before login. Everything below needs the first balance
            // sync.
            setting.mxdb.db_pyungga();
            if (!setting.login_step1)
            {
                return;
            }

            // 업종지수 실시간 (시세가 멈추면 db_select5_0424 가 call_7, call_8 을 내린다)
            if (!setting.call_7)
            {
                // The fields "10;11;12;16" are the ones OnReceiveRealData reads for indices. The
                // final "1" adds to the screen's registrations rather than replacing them. A flag
                // set to false makes the next tick register again.
                axKHOpenAPI.SetRealReg("9100", "001", "10;11;12;16", "1");
                setting.call_7 = true;
            }
            if (!setting.call_8)
            {
                axKHOpenAPI.SetRealReg("9101", "101", "10;11;12;16", "1");
                setting.call_8 = true;
            }
            setting.mxdb.db_select5_0424();

            // Outside start_time–stop_time, or while code1_ing is set, the tick ends here,
            // skipping both db_selectda_total and db_selectea_0424total.
            if (setting.code1_ing || !time_in(now, setting.start_time, setting.stop_time))
            {
                return;
            }
            if (!meme_start)
            {
                setting.mxdb.db_selectda_total();
                return;
            }

            // These are reset at the start of every trading tick, before db_selectea_0424total
            // runs.
            setting.CommRqData_ct = 0;
            setting.time_buf_order_chk = false;
            setting.time_cut_medo = setting.time_cut_use && now >= setting.time_cut;
            // The three initial-buy stop windows are combined with OR. jogun_insert reads these
            // bypass flags, which change only on trading ticks and keep their last value while
            // trading is stopped.
            setting.mesu_stop_bypass = (setting.mesu_stop && time_in(now, setting.mesu_stop_start_time, setting.mesu_stop_stop_time))
                || (setting.mesu_stop2 && time_in(now, setting.mesu_stop_start_time2, setting.mesu_stop_stop_time2))
                || (setting.mesu_stop3 && time_in(now, setting.mesu_stop_start_time3, setting.mesu_stop_stop_time3));
            setting.add_mesu_stop_bypass = setting.add_mesu_stop && time_in(now, setting.add_mesu_stop_start_time, setting.add_mesu_stop_stop_time);
            setting.medo_stop_bypass = setting.medo_stop && time_in(now, setting.medo_stop_start_time, setting.medo_stop_stop_time);
            if (setting.login_step2)
            {
                // Example: tsunmamt 10,300,000 and total_money 10,000,000 give 3.0. A total_money
                // of 0 gives an infinite or NaN rate. The value is computed only after the
                // deposits have loaded.
                setting.today_suikyul = Math.Round((setting.tsunmamt - setting.total_money) / setting.total_money * 100, 2);
                setting.today_suikyul_limit2_medo = setting.today_suikyul_limit2_use && suikyul_over(setting.today_suikyul_limit2_sel, setting.today_suikyul_limit2);
            }
            // The last step of each trading tick, run after all the flags above are set for this
            // second.
            setting.mxdb.db_selectea_0424total();
        }
    }
}
