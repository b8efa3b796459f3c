/*
 * Validates and saves every field of the settings form when its save button is clicked. The method
 * first picks a ceiling for the holding count from setting.option_limit. It then walks one long
 * if/else-if chain in which each failing test switches tabControl1 to a tab, shows a message and
 * restores the box from Properties.Settings.Default. Only the final else converts the remaining
 * fields, copies every control into Settings.Default and calls Save. A conversion that throws at
 * any point lands in the single catch, which shows a generic failure message.
 */
using System;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    public partial class Form2 : Form
    {

        /// <summary>
        /// Click handler for the save button. Because every check is an else-if link in one chain,
        /// each click reports at most one problem and then returns. A successful click is the only
        /// path that reaches Settings.Default.Save, the confirmation box and setting.rst_chk.
        /// limit_ct, chk_double and chk_int are fields of the form, not locals. They are
        /// overwritten here on each click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // limit_ct has to be set before the try, because the holding-count check and its
            // message further down both read it. Only an option_limit of exactly 10 selects the
            // larger ceiling. Any other value, 0 included, falls to the else.
            if (setting.option_limit == 10)
            {
                // Example: with option_limit 10, a holding count of 400 passes, because the later
                // test is strictly greater than, and 401 is refused with a message naming 400.
                // With any other option_limit, 101 is already refused and the message names 100.
                limit_ct = 400;
            }
            else
                limit_ct = 100;

            // The empty and range checks below come first, so each field is refused with its own
            // message. Every field is parsed just before saving: one that is empty or not numeric
            // throws and control jumps to the catch at the end, so nothing is saved.
            try //입력값을 저장하기 전에 입력값의 유무를 체크한다.
            {

                //필수항목이 입력되지 않았다면 메세지를 보여줌
                 if (set_start_time.Text == "")
                    {
                        // Every branch of the chain follows this pattern: select the tab index
                        // used for the field, show a modal message, then copy Settings.Default's
                        // current value back into the box. A firing branch skips the final else,
                        // so nothing is assigned to Settings.Default on this click and the user
                        // has to press save again.
                        tabControl1.SelectedIndex = 0;
                        // MessageBox.Show blocks until the user closes it, so the box still shows
                        // the rejected entry while the message is open. The restore on the next
                        // line happens only after the box is dismissed.
                        MessageBox.Show("시스템 운영 시작 시간이 입력되지 않았습니다.");
                        // Settings.Default is changed only by a fully validated click of this
                        // method. So the restored START_TIME is the value from the last successful
                        // save, or whatever the settings store supplied when the program loaded.
                        set_start_time.Text = Kiwoom_auto.Properties.Settings.Default.START_TIME;
                    }
                    else if (set_env_name.Text == "")
                    {
                        // Only emptiness is tested for the environment name. Any non-empty text,
                        // even a lone space, passes and is saved as typed.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("환경설정 명칭을 입력해 주세요");
                        set_env_name.Text = Kiwoom_auto.Properties.Settings.Default.ENV_NAME;
                    }
                    else if (set_stop_time.Text == "")
                    {
                        // The stop time gets its empty test before any numeric test on either
                        // time. So the range and order comparisons below never see an empty box.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("시스템 운영 종료 시간이 입력되지 않았습니다.");
                        set_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_start_time.Text) < 70000 || Convert.ToDouble(set_start_time.Text) > 170000)
                    {
                        // Times are compared as plain numbers. The messages read 70000 as 7 a.m.
                        // and 170000 as 5 p.m., and both ends are allowed. Example: 93000 passes,
                        // 65959 fails the lower bound and 170001 fails the upper. Text that is not
                        // a number throws inside this condition, reaches the catch and leaves the
                        // box unrestored.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("시스템 운영 시작 시간은 오전 7시 부터 오후 5시 사이로 설정하실 수 있습니다.");
                        set_start_time.Text = Kiwoom_auto.Properties.Settings.Default.START_TIME;
                    }
                    else if (Convert.ToDouble(set_stop_time.Text) < 70000 || Convert.ToDouble(set_stop_time.Text) > 170000)
                    {
                        // The stop time uses the same inclusive 70000..170000 bounds as the start
                        // time. This test is only reached once the start time has passed its own
                        // range test.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("시스템 운영 종료 시간은 오전 7시 부터 오후 5시 사이로 설정하실 수 있습니다.");
                        set_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_start_time.Text) > Convert.ToDouble(set_stop_time.Text))
                    {
                        // Reached only when both times are individually in range. Equal values
                        // pass because the test is strictly greater than. Example: start 90000
                        // with stop 153000 passes. Start 160000 with stop 90000 restores both
                        // boxes, not just one.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("시스템 운영 시간을 다시 입력해 주세요.");
                        set_start_time.Text = Kiwoom_auto.Properties.Settings.Default.START_TIME;
                        set_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.STOP_TIME;
                    }
                    else if (set_rst_time.Text == "")
                    {
                        // The restart time is tested for emptiness only after the operating window
                        // is fully validated. This keeps the chain's order tied to the message
                        // sequence the user sees.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("지정시간 재시작 시간이 입력되지 않았습니다.");
                        set_rst_time.Text = Kiwoom_auto.Properties.Settings.Default.RST_TIME;
                    }
                    else if (Convert.ToDouble(set_rst_time.Text) < 70000)
                    {
                        // Only a lower bound applies to the restart time. 70000 and above is
                        // accepted, with no upper limit and no comparison against the start or
                        // stop time.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("지정시간 재시작은 오전 7:00부터 설정 하실 수 있습니다.");
                        set_rst_time.Text = Kiwoom_auto.Properties.Settings.Default.RST_TIME;
                    }
                    else if (set_limit_ct.Text == "")
                    {
                        // The holding-count box must not be empty before the comparison against
                        // limit_ct below can run without throwing.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("보유종목수량이 입력되지 않았습니다.");
                        set_limit_ct.Text = Kiwoom_auto.Properties.Settings.Default.LIMIT_CT;
                    }
                    else if (Convert.ToDouble(set_limit_ct.Text) > limit_ct)
                    {
                        // The message concatenates limit_ct, so the ceiling it names always
                        // matches the one chosen at the top of the method. Only the upper side is
                        // tested here. The value is stored later as the raw text, not as the
                        // converted number.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("보유종목수량은 " + limit_ct + "종목을 초과할수 없습니다.");
                        set_limit_ct.Text = Kiwoom_auto.Properties.Settings.Default.LIMIT_CT;
                    }
                    else if (set_trip_rst_time.Text == "")
                    {
                        // The empty test for the reconnection restart delay comes before its
                        // numeric minimum below. The same text is converted again with
                        // Convert.ToInt16 in the final block.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("통신두절시 재시작 시간이 입력되지 않았습니다.");
                        set_trip_rst_time.Text = Kiwoom_auto.Properties.Settings.Default.TRIP_RST_TIME;
                    }
                    else if (Convert.ToDouble(set_trip_rst_time.Text) < 30)
                    {
                        // Values under 30 are refused, so 30 itself is the smallest accepted
                        // value. The final block also converts this text with Convert.ToInt16, so
                        // it must be a whole number no larger than 32767. Example: 30.5 passes
                        // here but throws there, and the save is abandoned in the catch.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("통신두절시 재시작 시간은 30초 이상 설정하셔야 합니다.");
                        set_trip_rst_time.Text = Kiwoom_auto.Properties.Settings.Default.TRIP_RST_TIME;
                    }
                    else if (set_boyu_kospi_rate.Text == "" || set_boyu_kosdaq_rate.Text == "")
                    {
                        // Both market ratio boxes are tested together. When either one is empty,
                        // both are restored, so a valid entry in the other box is replaced too.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("보유 종목수 비율의 값이 입력되지 않았습니다.");
                        set_boyu_kospi_rate.Text = Kiwoom_auto.Properties.Settings.Default.BOYU_KOSPI_RATE;
                        set_boyu_kosdaq_rate.Text = Kiwoom_auto.Properties.Settings.Default.BOYU_KOSDAQ_RATE;
                    }
                    else if (Convert.ToDouble(set_boyu_kospi_rate.Text) > 100 || Convert.ToDouble(set_boyu_kosdaq_rate.Text) > 100 ||
                            Convert.ToDouble(set_boyu_kospi_rate.Text) < 0 || Convert.ToDouble(set_boyu_kosdaq_rate.Text) < 0)
                    {
                        // Both ratios must lie in 0..100 inclusive. Short-circuit || stops at the
                        // first true comparison. Example: KOSPI 60 and KOSDAQ 120 fails on the
                        // second comparison and restores both boxes. Non-numeric text in either
                        // box throws during this condition and reaches the catch instead.
                        tabControl1.SelectedIndex = 0;
                        MessageBox.Show("보유 종목수 비율의 값은 0 ~ 100% 사이의 값을 입력해 주세요.");
                        set_boyu_kospi_rate.Text = Kiwoom_auto.Properties.Settings.Default.BOYU_KOSPI_RATE;
                        set_boyu_kosdaq_rate.Text = Kiwoom_auto.Properties.Settings.Default.BOYU_KOSDAQ_RATE;
                    }
                    else if (set_max_mesu_money.Text == "")
                    {
                        // From here the branches select tab 1 unless stated otherwise. The maximum
                        // amount has only an empty test in the chain. Whether it is numeric is
                        // proven only when the final block converts it.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("종목당 최대매수제한금액이 입력되지 않았습니다.");
                        set_max_mesu_money.Text = Kiwoom_auto.Properties.Settings.Default.MAX_MESU_MONEY;
                    }
                    else if (set_max_mesu_discount_money.Text == "")
                    {
                        // Like the amount above, this box has only an empty test in the chain. Any
                        // numeric text passes, including negative values, and is saved as typed.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("종목당 최대매수금액조절금액이 입력되지 않았습니다.");
                        set_max_mesu_discount_money.Text = Kiwoom_auto.Properties.Settings.Default.MAX_MESU_DISCOUNT_MONEY;
                    }
                    else if (set_buy_cost_min.Text == "")
                    {
                        // The empty test for the minimum initial amount must come before the
                        // min/max comparison below, which converts both boxes.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수 최소제한금액이 입력되지 않았습니다.");
                        set_buy_cost_min.Text = Kiwoom_auto.Properties.Settings.Default.BUY_COST_MIN;
                    }
                    else if (set_buy_cost_max.Text == "")
                    {
                        // The maximum initial amount is tested for emptiness second. So when both
                        // boxes are empty, the minimum's message is the one shown.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수 최대제한금액이 입력되지 않았습니다.");
                        set_buy_cost_max.Text = Kiwoom_auto.Properties.Settings.Default.BUY_COST_MAX;
                    }
                    else if (Convert.ToDouble(set_buy_cost_min.Text) > Convert.ToDouble(set_buy_cost_max.Text))
                    {
                        // Reached only when both amounts are non-empty. Minimum equal to maximum
                        // is allowed. Example: 50000 and 50000 passes, while 100000 and 50000
                        // restores both boxes. Neither amount has a bound of its own.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수 최대제한금액중 최소금액이 최대금액을 초과할 수 없습니다.");
                        set_buy_cost_min.Text = Kiwoom_auto.Properties.Settings.Default.BUY_COST_MIN;
                        set_buy_cost_max.Text = Kiwoom_auto.Properties.Settings.Default.BUY_COST_MAX;
                    }
                    else if (set_buy_time.Text == "")
                    {
                        // The empty test for the initial order hold time precedes its minimum test
                        // just below.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수시 초기매수 주문유지 시간이 입력되지 않았습니다.");
                        set_buy_time.Text = Kiwoom_auto.Properties.Settings.Default.BUY_TIME;
                    }
                    else if (Convert.ToDouble(set_buy_time.Text) < 10)
                    {
                        // Hold times under 10 are refused, and exactly 10 passes. The \n in the
                        // message text makes MessageBox show its second sentence on a new line.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수시 초기매수 주문유지시간은 10초 이상 설정하실 수 있습니다.\n짧은 주기시 프로그램이 버벅대거나 오류가 발생할 수 있습니다.");
                        set_buy_time.Text = Kiwoom_auto.Properties.Settings.Default.BUY_TIME;
                    }
                    else if (set_add_buy_time.Text == "")
                    {
                        // The additional-buy hold time has its own empty test, separate from the
                        // initial one, with its own message and stored default.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수시 추가매수 주문유지 시간이 입력되지 않았습니다.");
                        set_add_buy_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_BUY_TIME;
                    }
                    else if (Convert.ToDouble(set_add_buy_time.Text) < 10)
                    {
                        // Same minimum of 10 as the initial hold time. Example: 9.5 is refused, 10
                        // and 12.5 pass.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수시 추가매수 주문유지시간은 10초 이상 설정하실 수 있습니다.\n짧은 주기시 프로그램이 버벅대거나 오류가 발생할 수 있습니다.");
                        set_add_buy_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_BUY_TIME;
                    }
                    else if (set_today_suikyul_limit.Text == "")
                    {
                        // The empty test for the daily realized-rate limit that is labelled for
                        // initial buys.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("투자원금대비 당일실현손익율(초기매수) 제한값이 입력되지 않았습니다.");
                        set_today_suikyul_limit.Text = Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT;
                    }
                    else if (Convert.ToDouble(set_today_suikyul_limit.Text) < -100 || Convert.ToDouble(set_today_suikyul_limit.Text) > 100)
                    {
                        // The limit must lie in -100..100 inclusive. Example: -100 and 25 pass,
                        // -100.5 and 101 are refused.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("투자원금대비 당일실현손익율(초기매수) 제한값은 -100 ~ 100 사이의 값을 입력해 주세요");
                        set_today_suikyul_limit.Text = Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT;
                    }
                    else if (set_today_suikyul_limit2.Text == "")
                    {
                        // This second daily limit selects tab 2, although the neighbouring
                        // branches select tab 1.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("투자원금대비 당일실현손익율(전량매도) 제한값이 입력되지 않았습니다.");
                        set_today_suikyul_limit2.Text = Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2;
                    }
                    else if (Convert.ToDouble(set_today_suikyul_limit2.Text) < -100 || Convert.ToDouble(set_today_suikyul_limit2.Text) > 100)
                    {
                        // Same inclusive -100..100 range as the first daily limit, checked
                        // separately so each box keeps its own stored value on restore.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("투자원금대비 당일실현손익율(전량매도) 제한값은 -100 ~ 100 사이의 입력해 주세요");
                        set_today_suikyul_limit2.Text = Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2;
                    }
                    else if (set_kospi_jisu_rate.Text == "")
                    {
                        // The KOSPI index-rate box is tested for emptiness before its range test.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("지수연동(KOSPI) 등락율 제한값이 입력되지 않았습니다.");
                        set_kospi_jisu_rate.Text = Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_RATE;
                    }
                    else if (Convert.ToDouble(set_kospi_jisu_rate.Text) < -100 || Convert.ToDouble(set_kospi_jisu_rate.Text) > 100)
                    {
                        // The KOSPI index rate must lie in -100..100 inclusive. The combo boxes
                        // saved next to this value have no check in the chain.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("지수연동(KOSPI) 등락율 제한값은 -100 ~ 100 사이의 값으로 입력해 주세요");
                        set_kospi_jisu_rate.Text = Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_RATE;
                    }
                    else if (set_kosdaq_jisu_rate.Text == "")
                    {
                        // The KOSDAQ index-rate box gets its own empty test, so the two index
                        // rates are restored independently.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("지수연동(KOSDAQ) 등락율 제한값이 입력되지 않았습니다.");
                        set_kosdaq_jisu_rate.Text = Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_RATE;
                    }
                    else if (Convert.ToDouble(set_kosdaq_jisu_rate.Text) < -100 || Convert.ToDouble(set_kosdaq_jisu_rate.Text) > 100)
                    {
                        // The KOSDAQ index rate uses the same inclusive -100..100 range as KOSPI.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("지수연동(KOSDAQ) 등락율 제한값은 -100 ~ 100 사이의 값으로 입력해 주세요");
                        set_kosdaq_jisu_rate.Text = Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_RATE;
                    }
                    else if (set_mesu_delay_time.Text == "")
                    {
                        // The additional-buy delay has only an empty test. A non-numeric entry is
                        // caught by the final block's conversion, which shows the generic message
                        // and leaves the box unrestored.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수 지연시간이 입력되지 않았습니다.");
                        set_mesu_delay_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_DELAY_TIME;
                    }
                    else if (set_ori_mesu_delay_time.Text == "")
                    {
                        // The initial-buy delay after selling likewise has only an empty test,
                        // with no range.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매도후 초기매수 지연시간이 입력되지 않았습니다.");
                        set_ori_mesu_delay_time.Text = Kiwoom_auto.Properties.Settings.Default.ORI_MESU_DELAY_TIME;
                    }
                    else if (set_mesu_stop_start_time.Text == "" || set_mesu_stop_start_time2.Text == "" || set_mesu_stop_start_time3.Text == "" )
                    {
                        // The three start times of the buy-stop windows are tested together. If
                        // any one is empty, all three are restored, including the filled ones.
                        tabControl1.SelectedIndex = 1; //매수 금지 시작시간
                        MessageBox.Show("매수 금지 시작시간이 입력되지 않았습니다.");
                        set_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME;
                        set_mesu_stop_start_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME2;
                        set_mesu_stop_start_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME3;
                    }
                    else if (set_mesu_stop_stop_time.Text == "" || set_mesu_stop_stop_time2.Text == "" || set_mesu_stop_stop_time3.Text == "")
                    {
                        // The stop times of the three windows follow the same rule as the start
                        // times: one empty box restores all three.
                        tabControl1.SelectedIndex = 1; //매수 금지 정지시간
                        MessageBox.Show("매수 금지 정지시간이 입력되지 않았습니다.");
                        set_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME;
                        set_mesu_stop_stop_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME2;
                        set_mesu_stop_stop_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME3;
                    }
                    else if (Convert.ToDouble(set_mesu_stop_start_time.Text) < 80000 || Convert.ToDouble(set_mesu_stop_stop_time.Text) < 80000 || Convert.ToDouble(set_mesu_stop_start_time2.Text) < 80000 || Convert.ToDouble(set_mesu_stop_stop_time2.Text) < 80000 || Convert.ToDouble(set_mesu_stop_start_time3.Text) < 80000 || Convert.ToDouble(set_mesu_stop_stop_time3.Text) < 80000)
                    {
                        // All six window times share a lower bound of 80000. A single value below
                        // it restores every start and stop box of all three windows, not only the
                        // one that failed.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수 금지 시작 및 정지 시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME;
                        set_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME;
                        set_mesu_stop_start_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME2;
                        set_mesu_stop_stop_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME2;
                        set_mesu_stop_start_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME3;
                        set_mesu_stop_stop_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME3;
                    }
                    else if (Convert.ToDouble(set_mesu_stop_start_time.Text) > 180000 || Convert.ToDouble(set_mesu_stop_stop_time.Text) > 180000 || Convert.ToDouble(set_mesu_stop_start_time2.Text) > 180000 || Convert.ToDouble(set_mesu_stop_stop_time2.Text) > 180000 || Convert.ToDouble(set_mesu_stop_start_time3.Text) > 180000 || Convert.ToDouble(set_mesu_stop_stop_time3.Text) > 180000)
                    {
                        // The upper bound is 180000 and inclusive, checked after the lower bound
                        // so each side gets its own branch. Example: 175000 passes, while 180500
                        // in any of the six boxes restores all six.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("매수 금지 시작 및 정지 시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME;
                        set_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME;
                        set_mesu_stop_start_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME2;
                        set_mesu_stop_stop_time2.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME2;
                        set_mesu_stop_start_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME3;
                        set_mesu_stop_stop_time3.Text = Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME3;
                    }
                    else if (set_add_mesu_stop_start_time.Text == "")
                    {
                        // The additional-buy stop window has a single start box, tested alone.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수 금지 시작시간이 입력되지 않았습니다.");
                        set_add_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_START_TIME;
                    }
                    else if (set_add_mesu_stop_stop_time.Text == "")
                    {
                        // The stop box of that window is tested after its start box. So when both
                        // are empty, the start message appears first.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수 금지 정지시간이 입력되지 않았습니다.");
                        set_add_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_add_mesu_stop_start_time.Text) < 80000 || Convert.ToDouble(set_add_mesu_stop_stop_time.Text) < 80000)
                    {
                        // The additional-buy window uses the same 80000 lower bound as the
                        // buy-stop windows. Either box failing restores both.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수 금지 시작 및 정지 시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_add_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_START_TIME;
                        set_add_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_add_mesu_stop_start_time.Text) > 180000 || Convert.ToDouble(set_add_mesu_stop_stop_time.Text) > 180000)
                    {
                        // Upper bound 180000, inclusive. Example: start 90000 with stop 181000
                        // restores both boxes.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수 금지 시작 및 정지시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_add_mesu_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_START_TIME;
                        set_add_mesu_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME;
                    }
                    else if (set_first_mesu_qty.Text == "")
                    {
                        // The initial-buy quantity has only an empty test. Its number is proven
                        // only by the final block's conversion.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수 수량이 입력되지 않았습니다.");
                        set_first_mesu_qty.Text = Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_QTY;
                    }
                    else if (set_first_mesu_money.Text == "")
                    {
                        // The initial-buy amount has only an empty test. The combo box that
                        // chooses between quantity and amount is saved without any check.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수 금액이 입력되지 않았습니다.");
                        set_first_mesu_money.Text = Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_MONEY;
                    }
                    else if (set_medo_stop_start_time.Text == "")
                    {
                        // The sell-stop window's start box must be non-empty before the bound
                        // tests below convert it.
                        tabControl1.SelectedIndex = 2; //매도 금지 시작시간
                        MessageBox.Show("매도 금지 시작시간이 입력되지 않았습니다.");
                        set_medo_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_START_TIME;
                    }
                    else if (set_medo_stop_stop_time.Text == "")
                    {
                        // The sell-stop window's stop box is tested second. With both boxes empty,
                        // the start message is shown first.
                        tabControl1.SelectedIndex = 2; //매도 금지 정지시간
                        MessageBox.Show("매도 금지 정지시간이 입력되지 않았습니다.");
                        set_medo_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_medo_stop_start_time.Text) < 80000 || Convert.ToDouble(set_medo_stop_stop_time.Text) < 80000)
                    {
                        // The sell-stop window has the same 80000 lower bound as the buy-stop
                        // windows. Either box below it restores both.
                        tabControl1.SelectedIndex = 2; //매도 금지 정지시간
                        MessageBox.Show("매도 금지 시작 및 정지 시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_medo_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_START_TIME;
                        set_medo_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_STOP_TIME;
                    }
                    else if (Convert.ToDouble(set_medo_stop_start_time.Text) > 180000 || Convert.ToDouble(set_medo_stop_stop_time.Text) > 180000)
                    {
                        // Same inclusive 180000 upper bound. Example: 153000 passes, 190000
                        // restores both boxes.
                        tabControl1.SelectedIndex = 2; //매도 금지 정지시간
                        MessageBox.Show("매도 금지 시작 및 정지 시간은 80000 ~ 180000 이내로 설정하실수 있습니다.");
                        set_medo_stop_start_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_START_TIME;
                        set_medo_stop_stop_time.Text = Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_STOP_TIME;
                    }

                    else if (set_sonjul_medo_pamt_rate.Text == "")
                    {
                        // The stop-loss purchase-amount ratio must be non-empty before its range
                        // test converts it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("손절 매도시 최대매수금액 금액대비 매입금액의 비율이 입력되지 않았습니다.");
                        set_sonjul_medo_pamt_rate.Text = Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_PAMT_RATE;
                    }
                    else if (Convert.ToDouble(set_sonjul_medo_pamt_rate.Text) < 0 || Convert.ToDouble(set_sonjul_medo_pamt_rate.Text) > 100)
                    {
                        // The ratio must lie in 0..100 inclusive. Example: 0 and 100 pass, -1 and
                        // 100.5 are refused.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("손절 매도시 최대매수금액 금액대비 매입금액의 비율은 0~100%의 값으로 입력해 주세요");
                        set_sonjul_medo_pamt_rate.Text = Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_PAMT_RATE;
                    }

                    else if (set_sonjul_medo_rate.Text == "")
                    {
                        // The stop-loss rate must be non-empty before the sign test below converts
                        // it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("손절 매도시 현재 수익율 값이 입력되지 않았습니다.");
                        set_sonjul_medo_rate.Text = Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_RATE;
                    }
                    else if (Convert.ToDouble(set_sonjul_medo_rate.Text) > 0)
                    {
                        // The stop-loss rate must be zero or negative. Example: 0 and -3.5 pass,
                        // 0.1 is refused. No lower limit applies.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("손절 매도시 현재 수익율 값은 0이하의 값으로 입력해 주세요");
                        set_sonjul_medo_rate.Text = Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_RATE;
                    }

                    else if (set_div_d_percent.Text == "" || set_div_e_percent.Text == "" || set_div_f_percent.Text == "")
                    {
                        // The three condition percent boxes are tested for emptiness together. Any
                        // empty one restores all three.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(조건식)의 항목에 값을 입력해 주세요");
                        set_div_d_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_D_PERCENT;
                        set_div_e_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_E_PERCENT;
                        set_div_f_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_F_PERCENT;
                    }
                    else if (set_div_d_percent.Text == "" || set_div_e_percent.Text == "" || set_div_f_percent.Text == "" || 
                            set_buy_d_rate.Text == "" || set_buy_e_rate.Text == "" || set_buy_f_rate.Text == "")
                    {
                        // An empty percent box is already caught by the branch above. So this
                        // branch is reached for an empty rate box among the three. It then
                        // restores all six boxes, percents included.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(조건식)의 보유수량 항목에 값을 입력해 주세요");
                        set_div_d_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_D_PERCENT;
                        set_div_e_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_E_PERCENT;
                        set_div_f_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_F_PERCENT;
                        set_buy_d_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_D_RATE;
                        set_buy_e_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_E_RATE;
                        set_buy_f_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_F_RATE;
                    }
                    else if (Convert.ToDouble(set_div_d_percent.Text) > 2000 || Convert.ToDouble(set_div_d_percent.Text) < 0 || Convert.ToDouble(set_div_e_percent.Text) > 2000 || 
                        Convert.ToDouble(set_div_e_percent.Text) < 0 || Convert.ToDouble(set_div_f_percent.Text) > 2000 || Convert.ToDouble(set_div_f_percent.Text) < 0)
                    {
                        // Each percent must lie in 0..2000 inclusive. Example: 1500 passes, 2001
                        // and -1 are refused. Only the three percent boxes are restored, not the
                        // rates.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(조건식)의 보유 수량율은 0~2000%로 입력하셔야 합니다.");
                        set_div_d_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_D_PERCENT;
                        set_div_e_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_E_PERCENT;
                        set_div_f_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_F_PERCENT;
                    }
                    else if (Convert.ToDouble(set_buy_d_rate.Text) > 100 || Convert.ToDouble(set_buy_d_rate.Text) < -100 || Convert.ToDouble(set_buy_e_rate.Text) > 100 ||
                        Convert.ToDouble(set_buy_e_rate.Text) < -100 || Convert.ToDouble(set_buy_f_rate.Text) > 100 || Convert.ToDouble(set_buy_f_rate.Text) < -100)
                    {
                        // The rates must lie in -100..100 inclusive. Only the three rate boxes are
                        // restored.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(조건식)의 현재 수익율은 -100~100%로 입력하셔야 합니다.");
                        set_buy_d_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_D_RATE;
                        set_buy_e_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_E_RATE;
                        set_buy_f_rate.Text = Kiwoom_auto.Properties.Settings.Default.BUY_F_RATE;
                    }
                    else if (set_div_mesu1_percent.Text == "" || set_div_mesu2_percent.Text == "" || set_div_mesu3_percent.Text == "" ||
                            set_div_mesu4_percent.Text == "" || set_div_mesu5_percent.Text == "" || set_div_mesu1_1_percent.Text == "" ||
                            set_div_mesu2_1_percent.Text == "" || set_div_mesu3_1_percent.Text == "" || set_div_mesu4_1_percent.Text == "" || set_div_mesu5_1_percent.Text == "")
                    {
                        // The five-step initial-buy table has two boxes per step, ten in all. Any
                        // empty box restores all ten.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수(5분할)의 항목에 값을 입력해 주세요");
                        set_div_mesu1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_PERCENT;
                        set_div_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_PERCENT;
                        set_div_mesu3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_PERCENT;
                        set_div_mesu4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_PERCENT;
                        set_div_mesu5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_PERCENT;
                        set_div_mesu1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_1_PERCENT;
                        set_div_mesu2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_1_PERCENT;
                        set_div_mesu3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_1_PERCENT;
                        set_div_mesu4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_1_PERCENT;
                        set_div_mesu5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_1_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_mesu1_percent.Text) > 100 || Convert.ToDouble(set_div_mesu2_percent.Text) > 100 || Convert.ToDouble(set_div_mesu3_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_mesu4_percent.Text) > 100 || Convert.ToDouble(set_div_mesu5_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_mesu1_percent.Text) < 0 || Convert.ToDouble(set_div_mesu2_percent.Text) < 0 || Convert.ToDouble(set_div_mesu3_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_mesu4_percent.Text) < 0 || Convert.ToDouble(set_div_mesu5_percent.Text) < 0)
                    {
                        // The first box of each step must lie in 0..100 inclusive. A failure
                        // restores only these five boxes.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수(5분할)의 수량율은 0~100%로 입력하셔야 합니다.");
                        set_div_mesu1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_PERCENT;
                        set_div_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_PERCENT;
                        set_div_mesu3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_PERCENT;
                        set_div_mesu4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_PERCENT;
                        set_div_mesu5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_mesu1_1_percent.Text) > 200 || Convert.ToDouble(set_div_mesu2_1_percent.Text) > 200 || Convert.ToDouble(set_div_mesu3_1_percent.Text) > 200 || 
                            Convert.ToDouble(set_div_mesu4_1_percent.Text) > 200 || Convert.ToDouble(set_div_mesu5_1_percent.Text) > 200 ||
                            Convert.ToDouble(set_div_mesu1_1_percent.Text) < 0 || Convert.ToDouble(set_div_mesu2_1_percent.Text) < 0 || Convert.ToDouble(set_div_mesu3_1_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_mesu4_1_percent.Text) < 0 || Convert.ToDouble(set_div_mesu5_1_percent.Text) < 0)
                    {
                        // The second box of each step allows up to 200 instead of 100. Example:
                        // 150 passes, 201 restores these five boxes.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("초기매수(5분할)의 현재가 대비율은 0~200%로 입력하셔야 합니다.");
                        set_div_mesu1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_1_PERCENT;
                        set_div_mesu2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_1_PERCENT;
                        set_div_mesu3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_1_PERCENT;
                        set_div_mesu4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_1_PERCENT;
                        set_div_mesu5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_1_PERCENT;
                    }
                    else if (set_div_add_mesu1_percent.Text == "" || set_div_add_mesu2_percent.Text == "" || set_div_add_mesu3_percent.Text == "" ||
                            set_div_add_mesu4_percent.Text == "" || set_div_add_mesu5_percent.Text == "" || set_div_add_mesu1_1_percent.Text == "" ||
                            set_div_add_mesu2_1_percent.Text == "" || set_div_add_mesu3_1_percent.Text == "" || set_div_add_mesu4_1_percent.Text == "" || set_div_add_mesu5_1_percent.Text == "")
                    {
                        // The five-step additional-buy table uses the same two-boxes-per-step
                        // layout and the same all-ten restore when any box is empty.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(5분할)의 항목에 값을 입력해 주세요");
                        set_div_add_mesu1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_PERCENT;
                        set_div_add_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_PERCENT;
                        set_div_add_mesu3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_PERCENT;
                        set_div_add_mesu4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_PERCENT;
                        set_div_add_mesu5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_PERCENT;
                        set_div_add_mesu1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_1_PERCENT;
                        set_div_add_mesu2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_1_PERCENT;
                        set_div_add_mesu3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_1_PERCENT;
                        set_div_add_mesu4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_1_PERCENT;
                        set_div_add_mesu5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_1_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_add_mesu1_percent.Text) > 100 || Convert.ToDouble(set_div_add_mesu2_percent.Text) > 100 || Convert.ToDouble(set_div_add_mesu3_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_add_mesu4_percent.Text) > 100 || Convert.ToDouble(set_div_add_mesu5_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_add_mesu1_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu2_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu3_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_add_mesu4_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu5_percent.Text) < 0)
                    {
                        // Same 0..100 inclusive range as the initial-buy table's first column.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(5분할)의 수량율은 0~100%로 입력하셔야 합니다.");
                        set_div_add_mesu1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_PERCENT;
                        set_div_add_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_PERCENT;
                        set_div_add_mesu3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_PERCENT;
                        set_div_add_mesu4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_PERCENT;
                        set_div_add_mesu5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_add_mesu1_1_percent.Text) > 200 || Convert.ToDouble(set_div_add_mesu2_1_percent.Text) > 200 || Convert.ToDouble(set_div_add_mesu3_1_percent.Text) > 200 ||
                            Convert.ToDouble(set_div_add_mesu4_1_percent.Text) > 200 || Convert.ToDouble(set_div_add_mesu5_1_percent.Text) > 200 ||
                            Convert.ToDouble(set_div_add_mesu1_1_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu2_1_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu3_1_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_add_mesu4_1_percent.Text) < 0 || Convert.ToDouble(set_div_add_mesu5_1_percent.Text) < 0)
                    {
                        // Same 0..200 inclusive range as the initial-buy table's second column.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("추가매수(5분할)의 현재가 대비율은 0~200%로 입력하셔야 합니다.");
                        set_div_add_mesu1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_1_PERCENT;
                        set_div_add_mesu2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_1_PERCENT;
                        set_div_add_mesu3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_1_PERCENT;
                        set_div_add_mesu4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_1_PERCENT;
                        set_div_add_mesu5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_1_PERCENT;
                    }
                    
                    else if (set_add_mesu2_pamt_rate.Text == "" || set_add_mesu2_rate.Text == "" || set_add_mesu2_percent.Text == "")
                    {
                        // The three additional-buy boxes for buying by rate are tested together.
                        // Any empty one restores all three.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("수익율에 의한 추가매수 항목에 값을 입력해 주세요");
                        set_add_mesu2_rate.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_RATE;
                        set_add_mesu2_pamt_rate.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PAMT_RATE;
                        set_add_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PERCENT;
                    }
                    else if (Convert.ToDouble(set_add_mesu2_percent.Text) > 2000 || Convert.ToDouble(set_add_mesu2_percent.Text) < 0 )
                    {
                        // This percent allows up to 2000 inclusive, like the condition percents
                        // above. Only this box is restored.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("수익율에 의한 추가매수의 보유 수량율은 0~2000%로 입력하셔야 합니다.");
                        set_add_mesu2_percent.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PERCENT;
                    }
                    else if (Convert.ToDouble(set_add_mesu2_rate.Text) > 100 || Convert.ToDouble(set_add_mesu2_rate.Text) < -100 )
                    {
                        // This rate must lie in -100..100 inclusive. A failure restores only this
                        // box.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("수익율에 의한 추가매수의 현재 수익율은 -100~100%로 입력하셔야 합니다.");
                        set_add_mesu2_rate.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_RATE;
                    }
                    else if (Convert.ToDouble(set_add_mesu2_pamt_rate.Text) > 100 || Convert.ToDouble(set_add_mesu2_pamt_rate.Text) < 0)
                    {
                        // This purchase-amount ratio must lie in 0..100 inclusive. It is restored
                        // alone.
                        tabControl1.SelectedIndex = 1;
                        MessageBox.Show("수익율에 의한 추가매수의 최대매수금액 금액대비 매입금액의 비율은 0~100%의 값으로 입력해 주세요");
                        set_add_mesu2_pamt_rate.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PAMT_RATE;
                    }
                    else if (set_add_mesu_limit_ct.Text == "")
                    {
                        // The daily additional-buy count limit must be non-empty before its sign
                        // test converts it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("당일 추가매수 제한 횟수가 입력되지 않았습니다.");
                        set_add_mesu_limit_ct.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_CT;
                    }
                    else if (Convert.ToDouble(set_add_mesu_limit_ct.Text) < 0)
                    {
                        // Only negatives are refused, so 0 passes. Fractions such as 2.5 also pass
                        // and are stored as typed.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("당일 추가매수 제한 횟수는 0이상 입력해야 합니다.");
                        set_add_mesu_limit_ct.Text = Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_CT;
                    }
                    else if (set_sell_base_rate.Text == "")
                    {
                        // The base sell rate must be non-empty before its sign test converts it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("기본 수익율 값이 입력되지 않았습니다.");
                        set_sell_base_rate.Text = Kiwoom_auto.Properties.Settings.Default.SELL_BASE_RATE;
                    }
                    else if (Convert.ToDouble(set_sell_base_rate.Text) < 0)
                    {
                        // The base sell rate must be 0 or greater, with no upper limit.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("기본 수익율 값은 0%이상 입력해야 합니다.");
                        set_sell_base_rate.Text = Kiwoom_auto.Properties.Settings.Default.SELL_BASE_RATE;
                    }
                    else if (set_sell_time.Text == "")
                    {
                        // The sell order hold time must be non-empty before its minimum test
                        // converts it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("매도시 주문유지 시간이 입력되지 않았습니다.");
                        set_sell_time.Text = Kiwoom_auto.Properties.Settings.Default.SELL_TIME;
                    }
                    else if (Convert.ToDouble(set_sell_time.Text) < 10)
                    {
                        // Same minimum of 10 as the two buy hold times.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("매도시 주문유지시간은 10초 이상 설정하실 수 있습니다.\n짧은 주기시 프로그램이 버벅대거나 오류가 발생할 수 있습니다.");
                        set_sell_time.Text = Kiwoom_auto.Properties.Settings.Default.SELL_TIME;
                    }
                    else if (set_sell_baserate_topdown.Text == "")
                    {
                        // The drop-from-high rate must be non-empty before its sign test converts
                        // it.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("고가 하락 매도의 하락율이 입력되지 않았습니다.");
                        set_sell_baserate_topdown.Text = Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOPDOWN;
                    }
                    else if (Convert.ToDouble(set_sell_baserate_topdown.Text) > 0)
                    {
                        // The drop-from-high rate must be zero or negative. Example: -2 passes,
                        // 0.5 is refused.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("고가 하락 매도의 하락율은 0% 이하로 입력하셔야 합니다.");
                        set_sell_baserate_topdown.Text = Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOPDOWN;
                    }
                    else if (set_day2_after.Text == "")
                    {
                        // The second period-sell day count has only an empty test. Its number is
                        // proven only by the final block's conversion.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("기간매도2의 날짜가 입력되지 않았습니다.");
                        set_day2_after.Text = Kiwoom_auto.Properties.Settings.Default.DAY2_AFTER;
                    }
                    else if (set_ts_0_gap.Text == "")
                    {
                        // The message is built from label84.Text, so the text shown follows
                        // whatever that label currently displays.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("트레일링 스탑 " + label84.Text + "이 입력되지 않았습니다.");
                        set_ts_0_gap.Text = Kiwoom_auto.Properties.Settings.Default.TS_0_GAP;
                    }
                    else if (set_ts_1_gap.Text == "")
                    {
                        // The second trailing-stop gap uses label85.Text in its message the same
                        // way.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("트레일링 스탑 " + label85.Text + "이 입력되지 않았습니다.");
                        set_ts_1_gap.Text = Kiwoom_auto.Properties.Settings.Default.TS_1_GAP;
                    }
                    else if (Convert.ToDouble(set_ts_0_gap.Text) > 0 || Convert.ToDouble(set_ts_0_gap.Text) < -1)
                    {
                        // The accepted range in code is -1 to 0, both ends included. Example: -0.5
                        // and 0 pass, while 0.2 and -1.5 are refused.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("트레일링 스탑 " + label84.Text + "은 -0.1% ~ -0.9% 범위에서만 입력이 가능합니다.");
                        set_ts_0_gap.Text = Kiwoom_auto.Properties.Settings.Default.TS_0_GAP;
                    }
                    else if (Convert.ToDouble(set_ts_1_gap.Text) > 0 || Convert.ToDouble(set_ts_1_gap.Text) < -1)
                    {
                        // The second gap uses the same inclusive -1..0 bounds and is restored
                        // independently of the first.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("트레일링 스탑 " + label85.Text + "은 -0.1% ~ -0.9% 범위에서만 입력이 가능합니다.");
                        set_ts_1_gap.Text = Kiwoom_auto.Properties.Settings.Default.TS_1_GAP;
                    }
                    else if (set_day1_after.Text == "")
                    {
                        // The first period-sell day count has only an empty test, no range.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("기간매도1의 날짜가 입력되지 않았습니다.");
                        set_day1_after.Text = Kiwoom_auto.Properties.Settings.Default.DAY1_AFTER;
                    }
                    else if (set_day1_rate.Text == "")
                    {
                        // The first period-sell rate has only an empty test, so any number passes.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("기간매도1의 수익율이 입력되지 않았습니다.");
                        set_day1_rate.Text = Kiwoom_auto.Properties.Settings.Default.DAY1_RATE;
                    }
                    else if (set_sell_g_rate.Text == "" || set_sell_h_rate.Text == "" || set_sell_i_rate.Text == "")
                    {
                        // The three condition-sell rates are tested together for emptiness. Any
                        // empty one restores all three.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("조건식 매도의 수익율이 입력되지 않았습니다.");
                        set_sell_g_rate.Text = Kiwoom_auto.Properties.Settings.Default.SELL_G_RATE;
                        set_sell_h_rate.Text = Kiwoom_auto.Properties.Settings.Default.SELL_H_RATE;
                        set_sell_i_rate.Text = Kiwoom_auto.Properties.Settings.Default.SELL_I_RATE;
                    }

                    else if (set_div_medo1_percent.Text == "" || set_div_medo2_percent.Text == "" || set_div_medo3_percent.Text == "" ||
                            set_div_medo4_percent.Text == "" || set_div_medo5_percent.Text == "" || set_div_medo1_1_percent.Text == "" ||
                            set_div_medo2_1_percent.Text == "" || set_div_medo3_1_percent.Text == "" || set_div_medo4_1_percent.Text == "" || set_div_medo5_1_percent.Text == "")
                    {
                        // The five-step sell table has ten boxes. Any empty box restores all ten.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("분할매도(5분할)의 항목에 값을 입력해 주세요");
                        set_div_medo1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_PERCENT;
                        set_div_medo2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_PERCENT;
                        set_div_medo3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_PERCENT;
                        set_div_medo4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_PERCENT;
                        set_div_medo5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_PERCENT;
                        set_div_medo1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_1_PERCENT;
                        set_div_medo2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_1_PERCENT;
                        set_div_medo3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_1_PERCENT;
                        set_div_medo4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_1_PERCENT;
                        set_div_medo5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_1_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_medo1_percent.Text) > 100 || Convert.ToDouble(set_div_medo2_percent.Text) > 100 || Convert.ToDouble(set_div_medo3_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_medo4_percent.Text) > 100 || Convert.ToDouble(set_div_medo5_percent.Text) > 100 ||
                            Convert.ToDouble(set_div_medo1_percent.Text) < 0 || Convert.ToDouble(set_div_medo2_percent.Text) < 0 || Convert.ToDouble(set_div_medo3_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_medo4_percent.Text) < 0 || Convert.ToDouble(set_div_medo5_percent.Text) < 0)
                    {
                        // The first column of the sell table must lie in 0..100 inclusive.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("분할매도(5분할)의 수량율은 0~100%로 입력하셔야 합니다.");
                        set_div_medo1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_PERCENT;
                        set_div_medo2_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_PERCENT;
                        set_div_medo3_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_PERCENT;
                        set_div_medo4_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_PERCENT;
                        set_div_medo5_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_PERCENT;
                    }
                    else if (Convert.ToDouble(set_div_medo1_1_percent.Text) > 200 || Convert.ToDouble(set_div_medo2_1_percent.Text) > 200 || Convert.ToDouble(set_div_medo3_1_percent.Text) > 200 ||
                            Convert.ToDouble(set_div_medo4_1_percent.Text) > 200 || Convert.ToDouble(set_div_medo5_1_percent.Text) > 200 ||
                            Convert.ToDouble(set_div_medo1_1_percent.Text) < 0 || Convert.ToDouble(set_div_medo2_1_percent.Text) < 0 || Convert.ToDouble(set_div_medo3_1_percent.Text) < 0 ||
                            Convert.ToDouble(set_div_medo4_1_percent.Text) < 0 || Convert.ToDouble(set_div_medo5_1_percent.Text) < 0)
                    {
                        // The second column of the sell table allows 0..200 inclusive, matching
                        // the two buy tables.
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("분할매도(5분할)의 현재가 대비율은 0~200%로 입력하셔야 합니다.");
                        set_div_medo1_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_1_PERCENT;
                        set_div_medo2_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_1_PERCENT;
                        set_div_medo3_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_1_PERCENT;
                        set_div_medo4_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_1_PERCENT;
                        set_div_medo5_1_percent.Text = Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_1_PERCENT;
                    }
                    else if (Check_jogun_A.Checked && set_cond_a_name.Text == "")
                    {
                        // For slots A through I, a checked box with an empty name is refused by
                        // clearing the checkbox rather than restoring text. So the next click can
                        // succeed with that slot switched off. The name is empty when this runs,
                        // so the message shows only the letter prefix and fixed text.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_A.Checked = false;
                        MessageBox.Show("[A]_" + set_cond_a_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_B.Checked && set_cond_b_name.Text == "")
                    {
                        // Slot B follows slot A's rule. Only the first offending slot is reported,
                        // because these tests are part of the same else-if chain.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_B.Checked = false;
                        MessageBox.Show("[B]_" + set_cond_b_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_C.Checked && set_cond_c_name.Text == "")
                    {
                        // Slot C follows the same rule: clearing Check_jogun_C on this click
                        // leaves COND_C_USE unchanged until a later click saves.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_C.Checked = false;
                        MessageBox.Show("[C]_" + set_cond_c_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_D.Checked && set_cond_d_name.Text == "")
                    {
                        // Slot D follows the same rule as the slots above it.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_D.Checked = false;
                        MessageBox.Show("[D]_" + set_cond_d_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_E.Checked && set_cond_e_name.Text == "")
                    {
                        // Slot E follows the same rule as the slots above it.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_E.Checked = false;
                        MessageBox.Show("[E]_" + set_cond_e_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_F.Checked && set_cond_f_name.Text == "")
                    {
                        // Slot F follows the same rule as the slots above it.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_F.Checked = false;
                        MessageBox.Show("[F]_" + set_cond_f_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_G.Checked && set_cond_g_name.Text == "")
                    {
                        // Slot G follows the same rule as the slots above it.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_G.Checked = false;
                        MessageBox.Show("[G]_" + set_cond_g_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_H.Checked && set_cond_h_name.Text == "")
                    {
                        // Slot H follows the same rule as the slots above it.
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_H.Checked = false;
                        MessageBox.Show("[H]_" + set_cond_h_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Check_jogun_I.Checked && set_cond_i_name.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        Check_jogun_I.Checked = false;
                        MessageBox.Show("[I]_" + set_cond_i_name.Text + "실시간 명칭이 입력되지 않았습니다.");
                    }
                    else if (Convert.ToDouble(set_time_cut.Text)<90000 || Convert.ToDouble(set_time_cut.Text) > 153000)
                    {
                        tabControl1.SelectedIndex = 2;
                        MessageBox.Show("지정시간 이후 전량매도 시간은 90000 ~ 153000 이내로 설정 하실 수 있습니다.");
                        set_time_cut.Text = Kiwoom_auto.Properties.Settings.Default.TIME_CUT;
                    }
                    else
                    {

                        // Reached only after every check above passed. Each line converts one
                        // field and throws on bad text, so this block is the numeric test for
                        // fields with no range check above, such as set_original_money. Each
                        // result overwrites the previous one in chk_double or chk_int. No setting
                        // has been assigned yet, so a throw here leaves Settings.Default as it
                        // was.
                        chk_double = Convert.ToDouble(set_original_money.Text);
                        // Convert.ToInt16 needs a whole number from -32768 to 32767. Text such as
                        // 30.5 or 40000 throws here even though it passed the minimum test above.
                        chk_int = Convert.ToInt16(set_trip_rst_time.Text);
                        chk_double = Convert.ToDouble(set_buy_cost_max.Text);
                        chk_double = Convert.ToDouble(set_buy_cost_min.Text);
                        chk_double = Convert.ToDouble(set_max_mesu_money.Text);
                        chk_double = Convert.ToDouble(set_max_mesu_discount_money.Text);
                        chk_double = Convert.ToDouble(set_buy_d_rate.Text);
                        chk_double = Convert.ToDouble(set_buy_e_rate.Text);
                        chk_double = Convert.ToDouble(set_buy_f_rate.Text);
                        chk_double = Convert.ToDouble(set_sell_base_rate.Text);
                        chk_double = Convert.ToDouble(set_sell_g_rate.Text);
                        chk_double = Convert.ToDouble(set_sell_h_rate.Text);
                        chk_double = Convert.ToDouble(set_sell_i_rate.Text);
                        chk_double = Convert.ToDouble(set_day1_after.Text);
                        chk_double = Convert.ToDouble(set_day1_rate.Text);
                        chk_double = Convert.ToDouble(set_day2_after.Text);
                        chk_double = Convert.ToDouble(set_sell_baserate_topdown.Text);
                        // SelectedIndex.ToString() always yields integer text, "-1" when no item
                        // is selected, so conversions of combo indexes like this one cannot fail.
                        chk_double = Convert.ToDouble(set_baserate_day.SelectedIndex.ToString());
                        chk_double = Convert.ToDouble(set_buy_time.Text);
                        chk_double = Convert.ToDouble(set_add_buy_time.Text);
                        chk_double = Convert.ToDouble(set_sell_time.Text);
                        chk_double = Convert.ToDouble(set_first_mesu_qty.Text);
                        chk_double = Convert.ToDouble(set_first_mesu_money.Text);
                        chk_double = Convert.ToDouble(set_time_cut.Text);
                        chk_double = Convert.ToDouble(set_rst_time.Text);
                        // Dividing by 100 does not change whether a line throws. Only the
                        // conversion itself tests the text.
                        chk_double = Convert.ToDouble(set_div_d_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_e_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_f_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu1_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu2_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu3_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu4_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu5_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_mesu1_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_mesu2_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_mesu3_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_mesu4_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_mesu5_1_percent.Text);
                        // The additional-buy step percents were already range-checked, so these
                        // conversions succeed whenever the chain reached this block.
                        chk_double = Convert.ToDouble(set_div_add_mesu1_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_add_mesu2_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_add_mesu3_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_add_mesu4_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_add_mesu5_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_add_mesu2_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_add_mesu3_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_add_mesu4_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_add_mesu5_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_add_mesu1_1_percent.Text);
                        chk_double = Convert.ToDouble(set_add_mesu2_rate.Text);
                        chk_double = Convert.ToDouble(set_add_mesu2_pamt_rate.Text);
                        chk_double = Convert.ToDouble(set_add_mesu2_percent.Text) / 100;
                        // Convert.ToInt16 on an index string succeeds for any realistic item
                        // count, including -1 for no selection.
                        chk_int = Convert.ToInt16(set_add_mesu2_type_sel.SelectedIndex.ToString());
                        chk_double = Convert.ToDouble(set_div_medo1_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_medo2_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_medo3_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_medo4_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_medo5_percent.Text) / 100;
                        chk_double = Convert.ToDouble(set_div_medo1_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_medo2_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_medo3_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_medo4_1_percent.Text);
                        chk_double = Convert.ToDouble(set_div_medo5_1_percent.Text);
                        chk_double = Convert.ToDouble(set_today_suikyul_limit.Text);
                        chk_double = Convert.ToDouble(set_today_suikyul_limit2.Text);
                        // set_medo_limit_ct and set_add_mesu_limit_money on the next two lines
                        // have no test in the chain. Empty or non-numeric text in them is caught
                        // only here.
                        chk_double = Convert.ToDouble(set_add_mesu_limit_ct.Text);
                        chk_double = Convert.ToDouble(set_medo_limit_ct.Text);
                        chk_double = Convert.ToDouble(set_add_mesu_limit_money.Text);
                        chk_double = Convert.ToDouble(set_limit_ct.Text);
                        // The times below were already converted inside the chain's conditions, so
                        // they cannot throw at this point.
                        chk_double = Convert.ToDouble(set_start_time.Text);
                        chk_double = Convert.ToDouble(set_stop_time.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_start_time.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_stop_time.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_start_time2.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_stop_time2.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_start_time3.Text);
                        chk_double = Convert.ToDouble(set_mesu_stop_stop_time3.Text);
                        chk_double = Convert.ToDouble(set_add_mesu_stop_start_time.Text);
                        chk_double = Convert.ToDouble(set_add_mesu_stop_stop_time.Text);
                        chk_double = Convert.ToDouble(set_medo_stop_start_time.Text);
                        chk_double = Convert.ToDouble(set_medo_stop_stop_time.Text);
                        chk_double = Convert.ToDouble(set_sonjul_medo_pamt_rate.Text);
                        chk_double = Convert.ToDouble(set_sonjul_medo_rate.Text);
                        chk_double = Convert.ToDouble(set_mesu_delay_time.Text);
                        chk_double = Convert.ToDouble(set_ori_mesu_delay_time.Text);
                        chk_double = Convert.ToDouble(set_kosdaq_jisu_rate.Text);
                        // Index conversions of combo boxes, like the one at the top of the block,
                        // cannot fail.
                        chk_double = Convert.ToDouble(set_kosdaq_jisu_sel.SelectedIndex.ToString());
                        chk_double = Convert.ToDouble(set_kospi_jisu_sel2.SelectedIndex.ToString());
                        chk_double = Convert.ToDouble(set_kosdaq_jisu_rate.Text);
                        chk_double = Convert.ToDouble(set_kosdaq_jisu_sel.SelectedIndex.ToString());
                        chk_double = Convert.ToDouble(set_kosdaq_jisu_sel2.SelectedIndex.ToString());
                        // The trailing-stop gaps were range-checked above, so these lines always
                        // succeed when reached.
                        chk_double = Convert.ToDouble(set_ts_0_gap.Text);
                        chk_double = Convert.ToDouble(set_ts_1_gap.Text);
                        // The market ratios were range-checked above. After this line every
                        // conversion has succeeded and the assignments below begin.
                        chk_double = Convert.ToDouble(set_boyu_kospi_rate.Text);
                        chk_double = Convert.ToDouble(set_boyu_kosdaq_rate.Text);

                        Kiwoom_auto.Properties.Settings.Default.LOGIN_ACCOUNT = set_combo_login_account.Text; //로그인 계좌를 저장
                        Kiwoom_auto.Properties.Settings.Default.ORIGINAL_MONEY = set_original_money.Text; //원금을 설정
                        Kiwoom_auto.Properties.Settings.Default.ENV_NAME = set_env_name.Text; //설정명칭을 저장
                        Kiwoom_auto.Properties.Settings.Default.MAX_MESU_MONEY = set_max_mesu_money.Text; //최대매수제한금액을 저장
                        // Checkboxes are stored as bool from Checked. They need no conversion and
                        // are never validated.
                        Kiwoom_auto.Properties.Settings.Default.MAX_MESU_MONEY_OVERLIMIT = Check_max_mesu_money_overlimit.Checked;  //최대매수제한금액 체크확인
                        Kiwoom_auto.Properties.Settings.Default.MAX_MESU_DISCOUNT_MONEY = set_max_mesu_discount_money.Text; //최대매수금액조절금액을 저장
                        Kiwoom_auto.Properties.Settings.Default.RST_TIME = set_rst_time.Text; //재실행시점을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_COST_MIN = set_buy_cost_min.Text; //초기매수최소제한금액을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_COST_MAX = set_buy_cost_max.Text; //초기매수최대제한금액을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_COST_MAX_OVERLIMIT = Check_buy_cost_max_overlimit.Checked;  //초기매수최대제한금액 체크확인
                        Kiwoom_auto.Properties.Settings.Default.DIV_D_PERCENT = set_div_d_percent.Text;//조건식D 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_E_PERCENT = set_div_e_percent.Text;//조건식E 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_F_PERCENT = set_div_f_percent.Text;//조건식F 수량율을 저장
                        // The five use flags of the split-buy steps are saved whatever the percent
                        // boxes contain.
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_USE = Check_div_mesu1_use.Checked;  //분할매수 1차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_USE = Check_div_mesu2_use.Checked;  //분할매수 2차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_USE = Check_div_mesu3_use.Checked;  //분할매수 3차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_USE = Check_div_mesu4_use.Checked;  //분할매수 4차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_USE = Check_div_mesu5_use.Checked;  //분할매수 5차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_PERCENT = set_div_mesu1_percent.Text; //분할매수 1차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_PERCENT = set_div_mesu2_percent.Text; //분할매수 2차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_PERCENT = set_div_mesu3_percent.Text; //분할매수 3차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_PERCENT = set_div_mesu4_percent.Text; //분할매수 4차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_PERCENT = set_div_mesu5_percent.Text; //분할매수 5차 수량율을 저장
                        // Combo boxes are stored as SelectedIndex.ToString(), so a setting holds
                        // an item position such as "0" or "1", not the visible text, and "-1" when
                        // nothing is selected. Reordering a combo box's items changes the meaning
                        // of values saved earlier.
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_COND_D_TYPE_SEL = set_add_mesu_cond_d_type_sel.SelectedIndex.ToString();//초기매수 d조건타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_COND_E_TYPE_SEL = set_add_mesu_cond_e_type_sel.SelectedIndex.ToString();//초기매수 e조건타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_COND_F_TYPE_SEL = set_add_mesu_cond_f_type_sel.SelectedIndex.ToString();//초기매수 f조건타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU1_1_PERCENT = set_div_mesu1_1_percent.Text; //분할매수 1차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU2_1_PERCENT = set_div_mesu2_1_percent.Text; //분할매수 2차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU3_1_PERCENT = set_div_mesu3_1_percent.Text; //분할매수 3차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU4_1_PERCENT = set_div_mesu4_1_percent.Text; //분할매수 4차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MESU5_1_PERCENT = set_div_mesu5_1_percent.Text; //분할매수 5차 현재가 퍼센트를 저장
                        // The split-sell use flags are saved alongside the ten sell-table boxes
                        // that were validated above.
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_USE = Check_div_medo1_use.Checked;  //분할매도 1차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_USE = Check_div_medo2_use.Checked;  //분할매도 2차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_USE = Check_div_medo3_use.Checked;  //분할매도 3차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_USE = Check_div_medo4_use.Checked;  //분할매도 4차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_USE = Check_div_medo5_use.Checked;  //분할매도 5차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_PERCENT = set_div_medo1_percent.Text; //분할매도 1차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_PERCENT = set_div_medo2_percent.Text; //분할매도 2차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_PERCENT = set_div_medo3_percent.Text; //분할매도 3차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_PERCENT = set_div_medo4_percent.Text; //분할매도 4차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_PERCENT = set_div_medo5_percent.Text; //분할매도 5차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO1_1_PERCENT = set_div_medo1_1_percent.Text; //분할매도 1차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO2_1_PERCENT = set_div_medo2_1_percent.Text; //분할매도 2차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO3_1_PERCENT = set_div_medo3_1_percent.Text; //분할매도 3차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO4_1_PERCENT = set_div_medo4_1_percent.Text; //분할매도 4차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_MEDO5_1_PERCENT = set_div_medo5_1_percent.Text; //분할매도 5차 현재가 퍼센트를 저장
                        // The split additional-buy use flags follow the same pattern as the
                        // split-buy and split-sell flags.
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_USE = Check_div_add_mesu1_use.Checked;  //분할추가매수 1차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_USE = Check_div_add_mesu2_use.Checked;  //분할추가매수 2차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_USE = Check_div_add_mesu3_use.Checked;  //분할추가매수 3차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_USE = Check_div_add_mesu4_use.Checked;  //분할추가매수 4차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_USE = Check_div_add_mesu5_use.Checked;  //분할추가매수 5차 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_PERCENT = set_div_add_mesu1_percent.Text; //분할추가매수 1차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_PERCENT = set_div_add_mesu2_percent.Text; //분할추가매수 2차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_PERCENT = set_div_add_mesu3_percent.Text; //분할추가매수 3차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_PERCENT = set_div_add_mesu4_percent.Text; //분할추가매수 4차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_PERCENT = set_div_add_mesu5_percent.Text; //분할추가매수 5차 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU1_1_PERCENT = set_div_add_mesu1_1_percent.Text; //분할추가매수 1차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU2_1_PERCENT = set_div_add_mesu2_1_percent.Text; //분할추가매수 2차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU3_1_PERCENT = set_div_add_mesu3_1_percent.Text; //분할추가매수 3차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU4_1_PERCENT = set_div_add_mesu4_1_percent.Text; //분할추가매수 4차 현재가 퍼센트를 저장
                        Kiwoom_auto.Properties.Settings.Default.DIV_ADD_MESU5_1_PERCENT = set_div_add_mesu5_1_percent.Text; //분할추가매수 5차 현재가 퍼센트를 저장
                        // The rate-based additional-buy settings pair one checkbox, three
                        // validated text boxes and one combo index.
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_USE = Check_add_mesu2_use.Checked;  //수익율 기준 추가매수 사용유무를 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_RATE = set_add_mesu2_rate.Text;  //수익율 기준 추가매수로 진행할 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PERCENT = set_add_mesu2_percent.Text;  //수익율 기준 추가매수로 진행할 수량율을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_TYPE_SEL = set_add_mesu2_type_sel.SelectedIndex.ToString();  //수익율 기준 추가매수로 진행할 타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU2_PAMT_RATE = set_add_mesu2_pamt_rate.Text;  //수익율 기준 추가매수의 매입금액 비율을 저장
                        // The base rate was checked to be 0 or greater. Its type combo is saved as
                        // an index string, like the other combos.
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASE_RATE = set_sell_base_rate.Text;  //기본 수익율 (고가하락매도의 기본조건의 수익율)을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASE_RATE_TYPE_SEL = set_sell_base_rate_type_sel.SelectedIndex.ToString();  //기본 수익율의 타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_G_RATE = set_sell_g_rate.Text; //조건식매도 g의 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_H_RATE = set_sell_h_rate.Text;  //조건식매도 h의 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_I_RATE = set_sell_i_rate.Text;  //조건식매도 i의 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_G_TYPE_SEL = set_sell_g_type_sel.SelectedIndex.ToString(); //조건식매도 g의 타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_H_TYPE_SEL = set_sell_h_type_sel.SelectedIndex.ToString(); //조건식매도 h의 타입을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_I_TYPE_SEL = set_sell_i_type_sel.SelectedIndex.ToString(); //조건식매도 i의 타입을 저장
                        // The period-sell day counts were converted in the final block. Their unit
                        // combo boxes are saved as indexes on the following lines.
                        Kiwoom_auto.Properties.Settings.Default.DAY1_AFTER = set_day1_after.Text; //매수후 경과 일자(개월 단위 적용됨)를 저장
                        Kiwoom_auto.Properties.Settings.Default.DAY1_RATE = set_day1_rate.Text;  //매수후 경과에 따른 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.DAY1_SEL = set_day1_sel.SelectedIndex.ToString();  //날짜조건 타입 상한/하한을 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY1_SEL2 = set_day1_sel2.SelectedIndex.ToString();  //현재가 조건 미만/초과 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY1_USE = Check_day1_use.Checked;  //기간매도1 사용여부 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY1_TYPE_SEL = set_day1_type_sel.SelectedIndex.ToString(); //기간매도1의 타입(일/개월)을 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY2_AFTER = set_day2_after.Text; //2차 매수후 경과 일자(개월 단위 적용됨)를 저장      
                        Kiwoom_auto.Properties.Settings.Default.DAY2_USE = Check_day2_use.Checked;  //기간매도2 사용여부 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY2_TYPE_SEL = set_day2_type_sel.SelectedIndex.ToString();//기간매도2의 타입(일/개월)을 선택
                        Kiwoom_auto.Properties.Settings.Default.DAY2_SEL2 = set_day2_sel2.SelectedIndex.ToString();  //현재가 조건 미만/초과 선택
                        // The high-drop checkboxes and their type combos are saved with no check
                        // in the chain.
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOP = sell_baserate_top.Checked;  //고가하락매도 사용여부 선택
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOP_TYPE_SEL = set_sell_baserate_top_type_sel.SelectedIndex.ToString(); //고가하락매도의 타입을 선택
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOP2 = sell_baserate_top2.Checked;  //익일-고가하락매도 사용여부 선택
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOP2_TYPE_SEL = set_sell_baserate_top2_type_sel.SelectedIndex.ToString(); //익일-고가하락매도의 타입을 선택
                        // Both gaps are stored as text within the -1..0 range enforced above.
                        Kiwoom_auto.Properties.Settings.Default.TS_0_GAP = set_ts_0_gap.Text; //TS기본값
                        Kiwoom_auto.Properties.Settings.Default.TS_1_GAP = set_ts_1_gap.Text; //TS기본값
                        // The holding count stored here has passed both the empty test and the
                        // limit_ct ceiling.
                        Kiwoom_auto.Properties.Settings.Default.LIMIT_CT = set_limit_ct.Text;  //보유종목수량의 제한값을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_TIME = set_buy_time.Text; //초기매수 시의 매수주문유지 시간을 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_BUY_TIME = set_add_buy_time.Text;  //추가매수 시의 매수주문유지 시간을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_TIME = set_sell_time.Text;  //매도주문유지 시간을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_D_RATE = set_buy_d_rate.Text; //조건식D의 매수시 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_E_RATE = set_buy_e_rate.Text;  //조건식E의 매수시 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.BUY_F_RATE = set_buy_f_rate.Text;  //조건식F의 매수시 수익율을 저장
                        Kiwoom_auto.Properties.Settings.Default.SELL_G_SEL = set_sell_g_sel.SelectedIndex.ToString(); //매도조건식G에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.SELL_H_SEL = set_sell_h_sel.SelectedIndex.ToString(); //매도조건식H에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.SELL_I_SEL = set_sell_i_sel.SelectedIndex.ToString(); //매도조건식I에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.BUY_D_SEL = set_buy_d_sel.SelectedIndex.ToString(); //매수조건식D에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.BUY_E_SEL = set_buy_e_sel.SelectedIndex.ToString(); //매수조건식E에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.BUY_F_SEL = set_buy_f_sel.SelectedIndex.ToString(); //매수조건식F에서 상한/하한 재량판단
                        Kiwoom_auto.Properties.Settings.Default.MESU_FILTER_SEL = set_mesu_filter_sel.SelectedIndex.ToString();  //매수필터1 선택시 상한/하한 선택
                        // Check_exam is saved as a plain bool with no dependency on any other
                        // field.
                        Kiwoom_auto.Properties.Settings.Default.EXAM = Check_exam.Checked;  //EXAM 옵션 사용여부
                        Kiwoom_auto.Properties.Settings.Default.TRIP_RST_TIME = set_trip_rst_time.Text; //통신두절시 대기시간
                        Kiwoom_auto.Properties.Settings.Default.COND_A_NAME = set_cond_a_name.Text; //조건A에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_B_NAME = set_cond_b_name.Text; //조건B에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_C_NAME = set_cond_c_name.Text; //조건C에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_D_NAME = set_cond_d_name.Text; //조건D에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_E_NAME = set_cond_e_name.Text; //조건E에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_F_NAME = set_cond_f_name.Text; //조건F에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_G_NAME = set_cond_g_name.Text; //조건G에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_H_NAME = set_cond_h_name.Text; //조건H에 등록된 실시간 명칭
                        Kiwoom_auto.Properties.Settings.Default.COND_I_NAME = set_cond_i_name.Text; //조건I에 등록된 실시간 명칭
                        // Slot J has no matching use flag saved among the COND_*_USE assignments
                        // below.
                        Kiwoom_auto.Properties.Settings.Default.COND_J_NAME = set_cond_j_name.Text; //조건J에 등록된 실시간 명칭    
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_TOPDOWN = set_sell_baserate_topdown.Text; //고가대비 하락율을 저장
                        // The index saved here is the same one that was converted at the top of
                        // the final block.
                        Kiwoom_auto.Properties.Settings.Default.SELL_BASERATE_DAY = set_baserate_day.SelectedIndex.ToString(); //고가하락매도의 적용 날짜 기준을 선택
                        // From here on, a later failing click restores START_TIME and STOP_TIME to
                        // these new values.
                        Kiwoom_auto.Properties.Settings.Default.START_TIME = set_start_time.Text; //시작시간 조정
                        Kiwoom_auto.Properties.Settings.Default.STOP_TIME = set_stop_time.Text; //종료시간 조정
                        // Each buy-stop window's checkbox is saved next to its two times, which
                        // were validated whether or not the window is switched on.
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP = Check_mesu_stop.Checked; //매수금지 시간설정 사용여부
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME = set_mesu_stop_start_time.Text; //매수금지 시간 시작시간
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME = set_mesu_stop_stop_time.Text; //매수금지 시간 정지시간
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP2 = Check_mesu_stop2.Checked; //매수금지 시간설정2 사용여부
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME2 = set_mesu_stop_start_time2.Text; //매수금지 시간2 시작시간
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME2 = set_mesu_stop_stop_time2.Text;  //매수금지 시간2 정지시간
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP3 = Check_mesu_stop3.Checked; //매수금지 시간설정3 사용여부
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_START_TIME3 = set_mesu_stop_start_time3.Text; //매수금지 시간3 시작시간
                        Kiwoom_auto.Properties.Settings.Default.MESU_STOP_STOP_TIME3 = set_mesu_stop_stop_time3.Text;  //매수금지 시간3 정지시간
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP = Check_add_mesu_stop.Checked; //추가매수금지 시간설정 사용여부
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_START_TIME = set_add_mesu_stop_start_time.Text; //추가매수금지 시간 시작시간
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME = set_add_mesu_stop_stop_time.Text; //추가매수금지 시간 정지시간
                        // The sell-stop checkbox and times are saved, with the times held to the
                        // 80000..180000 bounds above.
                        Kiwoom_auto.Properties.Settings.Default.MEDO_STOP = Check_medo_stop.Checked; //매도금지 시간설정 사용여부
                        Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_START_TIME = set_medo_stop_start_time.Text; //매도금지 시간 시작시간
                        Kiwoom_auto.Properties.Settings.Default.MEDO_STOP_STOP_TIME = set_medo_stop_stop_time.Text; //매도금지 시간 정지시간
                        // The stop-loss checkbox, ratio, rate and type combo are saved together.
                        Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO = Check_sonjul_medo.Checked; //손절 옵션 사용여부
                        Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_PAMT_RATE = set_sonjul_medo_pamt_rate.Text; //손절매도 옵션 매입금액 비율
                        Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_RATE = set_sonjul_medo_rate.Text; //손절매도 옵션 수익율
                        Kiwoom_auto.Properties.Settings.Default.SONJUL_MEDO_TYPE_SEL = set_sonjul_medo_type_sel.SelectedIndex.ToString(); //손절매도 옵션 '이거나', '이고'를 선택
                        // The three order-completion checkboxes have no related check in the
                        // chain.
                        Kiwoom_auto.Properties.Settings.Default.MESU_END = CheckBuyAll_end.Checked; //초기매수 주문 완료 조건 사용여부
                        Kiwoom_auto.Properties.Settings.Default.ADDMESU_END = CheckAddBuyAll_end.Checked; //추가매수 주문 완료 조건 사용여부
                        Kiwoom_auto.Properties.Settings.Default.SELL_END = CheckSellAll_end.Checked; //매도 주문 완료 조건 사용여부		
                        // The two start-up checkboxes are saved like every other checkbox and take
                        // effect only through whatever code reads these settings later.
                        Kiwoom_auto.Properties.Settings.Default.MEME_AUTOSTART = Check_memeautostart.Checked; //시스템 시작시 자동시작 옵션
                        Kiwoom_auto.Properties.Settings.Default.START_AUTO_LOGIN = Check_auto_login.Checked; //프로그램 시작시 자동 로그인 옵션
                        // Each daily realized-rate limit saves its value, its combo index and its
                        // use flag. The second limit adds a type combo.
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT = set_today_suikyul_limit.Text; //당일실현손익율(초기매수) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_SEL = set_today_suikyul_limit_sel.SelectedIndex.ToString(); //당일실현손익율(초기매수) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_USE = Check_today_suikyul_limit_use.Checked;//당일실현손익율(초기매수) 사용여부    
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2 = set_today_suikyul_limit2.Text; //당일실현손익율(전량매도) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_SEL = set_today_suikyul_limit2_sel.SelectedIndex.ToString(); //당일실현손익율(전량매도) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_USE = Check_today_suikyul_limit2_use.Checked;//당일실현손익율(전량매도) 사용여부    
                        Kiwoom_auto.Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_TYPE_SEL = set_today_suikyul_limit2_type_sel.SelectedIndex.ToString();//당일실현손익율(전량매도) 타입
                        // The index-linked settings save a rate, two combo indexes and a use flag
                        // for each market.
                        Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_RATE = set_kospi_jisu_rate.Text; //지수연동(KOSPI) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_SEL = set_kospi_jisu_sel.SelectedIndex.ToString(); //지수연동(KOSPI) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_SEL2 = set_kospi_jisu_sel2.SelectedIndex.ToString(); //지수연동(KOSPI) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSPI_JISU_USE = Check_kospi_jisu_use.Checked;//지수연동(KOSPI) 사용여부
                        Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_RATE = set_kosdaq_jisu_rate.Text; //지수연동(KOSDAQ) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_SEL = set_kosdaq_jisu_sel.SelectedIndex.ToString(); //지수연동(KOSDAQ) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_SEL2 = set_kosdaq_jisu_sel2.SelectedIndex.ToString(); //지수연동(KOSDAQ) 적용 옵션
                        Kiwoom_auto.Properties.Settings.Default.KOSDAQ_JISU_USE = Check_kosdaq_jisu_use.Checked;//지수연동(KOSDAQ) 사용여부
                        // Both delay times are saved as text. They were checked only for emptiness
                        // and for converting as a number.
                        Kiwoom_auto.Properties.Settings.Default.MESU_DELAY_TIME = set_mesu_delay_time.Text; //추가매수 시간차(지연) 옵션
                        Kiwoom_auto.Properties.Settings.Default.ORI_MESU_DELAY_TIME = set_ori_mesu_delay_time.Text; //매도후 초기매수 시간차(지연) 옵션
                        // Use flags cleared by an earlier refused click are stored as false here,
                        // because the checkbox state is read as it is now.
                        Kiwoom_auto.Properties.Settings.Default.COND_A_USE = Check_jogun_A.Checked; //조건A 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_B_USE = Check_jogun_B.Checked; //조건B 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_C_USE = Check_jogun_C.Checked; //조건C 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_D_USE = Check_jogun_D.Checked; //조건D 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_E_USE = Check_jogun_E.Checked; //조건E 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_F_USE = Check_jogun_F.Checked; //조건F 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_G_USE = Check_jogun_G.Checked; //조건G 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_H_USE = Check_jogun_H.Checked; //조건H 사용여부
                        Kiwoom_auto.Properties.Settings.Default.COND_I_USE = Check_jogun_I.Checked; //조건I 사용여부
                        // The limit counts and amounts on these lines were proven numeric only by
                        // the final block's conversions.
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_CT = set_add_mesu_limit_ct.Text; //당일 추가매수 제한 횟수 제한값 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_CT_USE = Check_add_mesu_limit_ct_use.Checked; //당일 추가매수 제한 횟수 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.MEDO_LIMIT_CT = set_medo_limit_ct.Text; //당일 완전매도 제한 횟수 제한값 저장
                        Kiwoom_auto.Properties.Settings.Default.MEDO_LIMIT_CT_USE = Check_medo_limit_ct_use.Checked; //당일 완전매도 제한 횟수 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_USE = Check_add_mesu_limit_money_use.Checked; //추가매수가능 금액 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_MONEY = set_add_mesu_limit_money.Text; //추가매수가능 금액 제한값 저장
                        Kiwoom_auto.Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_OVERLIMIT = Check_add_mesu_limit_money_overlimit.Checked; //추가매수가능 금액 체크확인
                        Kiwoom_auto.Properties.Settings.Default.EACH_ADDMESU_LIMIT_USE = Check_each_addmesu_limit_use.Checked; //종목별 추가매수 제한 횟수 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.EACH_MEDO_LIMIT_USE = Check_each_medo_limit_use.Checked; //종목별 일부매도 제한 횟수 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.EACH_RATE_USE = Check_each_rate_use.Checked; //종목별 고가대비 및 당일 수익율 사용여부 저장
                        Kiwoom_auto.Properties.Settings.Default.EACH_RATE_TYPE_SEL = set_each_rate_type_sel.SelectedIndex.ToString(); //종목별 고가대비 및 당일 수익율 타입 저장
                        // The cut-off time stored here lies in 90000..153000 inclusive.
                        Kiwoom_auto.Properties.Settings.Default.TIME_CUT = set_time_cut.Text; //특정시간 이후 고가대비 매도 시간
                        Kiwoom_auto.Properties.Settings.Default.TIME_CUT_USE = Check_time_cut_use.Checked; //특정시간 이후 고가대비 매도시 사용여부
                        Kiwoom_auto.Properties.Settings.Default.TIME_CUT_TYPE_SEL = set_time_cut_type_sel.SelectedIndex.ToString(); //특정시간 이후 고가대비 매도시 고가대비하락율 타입
                        // The buy mode combo is saved as an index, next to both the quantity and
                        // the amount boxes. Both are always stored whichever mode is chosen.
                        Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_SEL = set_first_mesu_sel.SelectedIndex.ToString(); //초기매수 방식 선택(금액/수량)
                        Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_TYPE_SEL = set_first_mesu_type_sel.SelectedIndex.ToString(); //초기매수 타입(이거나/이고)
                        Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_QTY = set_first_mesu_qty.Text; //초기매수 수량 입력
                        Kiwoom_auto.Properties.Settings.Default.FIRST_MESU_MONEY = set_first_mesu_money.Text; //초기매수 금액 입력
                        // The market ratios are saved as the validated 0..100 text.
                        Kiwoom_auto.Properties.Settings.Default.BOYU_KOSPI_RATE = set_boyu_kospi_rate.Text; // 보유종목이 KOSPI 비율 일때 제한값
                        Kiwoom_auto.Properties.Settings.Default.BOYU_KOSDAQ_RATE = set_boyu_kosdaq_rate.Text; // 보유종목이 KOSDAQ 비율 일때 제한값
                        // All assignments above change Settings.Default in memory only. This call
                        // writes them to the settings store.
                        Kiwoom_auto.Properties.Settings.Default.Save(); //저장한 설정들을 저장한다.
                        // The confirmation is shown only after Save has returned without throwing.
                        MessageBox.Show("설정이 저장 되었습니다.");    //설정이 저장되었다는 메세지 박스  

                        // The flag is set on this path only. A refused check or an exception
                        // leaves setting.rst_chk unchanged.
                        setting.rst_chk = true; //재시작 여부 플래그 true
                    }

            }
            catch
            {
                // The catch takes any exception, for example a FormatException from text such as
                // 12a or an empty cut-off time, or an OverflowException from Convert.ToInt16. No
                // tab is selected and no box is restored, so the message does not point at the
                // field that failed.
                MessageBox.Show("설정이 저장되지 않았습니다. 잘못된 입력값이 있는지 확인해 주세요!");
            }
        }
    }
}
