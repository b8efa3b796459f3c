/*
 * Fills Form2's settings controls from the values stored in Properties.Settings.Default and from
 * the account array held in setting. The account combo box is filled first, then the text boxes,
 * check boxes and combo box selections are set one group after another. Last, two labels are built
 * from the sell base rate text box. Values are only read here and nothing is written back to the
 * settings. Most combo selections are converted from the stored value to an index, so a bad stored
 * value stops the load with an exception partway through.
 */
using System;
using System.Windows.Forms;
namespace Kiwoom_auto
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Copies each stored value into its control and returns nothing. Setting Text, Checked or
        /// SelectedIndex raises that control's change event when the value differs, so any handlers
        /// attached to these controls run during the load. An exception thrown by any conversion
        /// below leaves the controls before it filled and the ones after it unchanged, and the two
        /// labels at the end are not updated.
        /// </summary>
        public void env_load()
        {
            // When setting.acountArray is null the list is neither cleared nor refilled, so
            // whatever items the combo box already holds stay in place.
            if (setting.acountArray != null)
            {
                // AddRange appends, so the list is cleared first: calling this method again (the
                // closing handler does) still lists each account once.
                set_combo_login_account.Items.Clear();
                set_combo_login_account.Items.AddRange(setting.acountArray);
            }
            // Runs whether or not the array was null. ObjectCollection.Remove takes out only the
            // first item equal to the empty string and does nothing if there is none, so an array
            // with two blank entries still shows one.
            set_combo_login_account.Items.Remove("");

            // Set after the item list is built, so a stored account that matches a listed entry
            // can line up with that item.
            set_combo_login_account.Text = Properties.Settings.Default.LOGIN_ACCOUNT;
            // Text values are copied exactly as stored, with no parsing or range check here; only
            // the sell base rate is parsed later in this method.
            set_original_money.Text = Properties.Settings.Default.ORIGINAL_MONEY;
            set_env_name.Text = Properties.Settings.Default.ENV_NAME;
            set_max_mesu_money.Text = Properties.Settings.Default.MAX_MESU_MONEY;
            // Boolean settings go straight into Checked with no conversion.
            Check_max_mesu_money_overlimit.Checked = Properties.Settings.Default.MAX_MESU_MONEY_OVERLIMIT;
            set_max_mesu_discount_money.Text = Properties.Settings.Default.MAX_MESU_DISCOUNT_MONEY;
            set_buy_cost_min.Text = Properties.Settings.Default.BUY_COST_MIN;
            set_buy_cost_max.Text = Properties.Settings.Default.BUY_COST_MAX;
            Check_buy_cost_max_overlimit.Checked = Properties.Settings.Default.BUY_COST_MAX_OVERLIMIT;
            set_rst_time.Text = Properties.Settings.Default.RST_TIME;
            CheckBuyAll_end.Checked = Properties.Settings.Default.MESU_END;
            CheckAddBuyAll_end.Checked = Properties.Settings.Default.ADDMESU_END;
            CheckSellAll_end.Checked = Properties.Settings.Default.SELL_END;
            set_div_d_percent.Text = Properties.Settings.Default.DIV_D_PERCENT;
            set_div_e_percent.Text = Properties.Settings.Default.DIV_E_PERCENT;
            set_div_f_percent.Text = Properties.Settings.Default.DIV_F_PERCENT;


            Check_div_mesu1_use.Checked = Properties.Settings.Default.DIV_MESU1_USE;
            Check_div_mesu2_use.Checked = Properties.Settings.Default.DIV_MESU2_USE;
            Check_div_mesu3_use.Checked = Properties.Settings.Default.DIV_MESU3_USE;
            Check_div_mesu4_use.Checked = Properties.Settings.Default.DIV_MESU4_USE;
            Check_div_mesu5_use.Checked = Properties.Settings.Default.DIV_MESU5_USE;
            set_div_mesu1_percent.Text = Properties.Settings.Default.DIV_MESU1_PERCENT;
            set_div_mesu2_percent.Text = Properties.Settings.Default.DIV_MESU2_PERCENT;
            set_div_mesu3_percent.Text = Properties.Settings.Default.DIV_MESU3_PERCENT;
            set_div_mesu4_percent.Text = Properties.Settings.Default.DIV_MESU4_PERCENT;
            set_div_mesu5_percent.Text = Properties.Settings.Default.DIV_MESU5_PERCENT;



            // Convert.ToInt16 throws on a value that is not a number or lies outside the short
            // range. SelectedIndex accepts -1, which clears the selection, up to the item count
            // minus one; any other value throws ArgumentOutOfRangeException. For example, a stored
            // 3 on a combo box with three items throws. The same rule holds for every
            // SelectedIndex line below.
            set_add_mesu_cond_d_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.ADD_MESU_COND_D_TYPE_SEL);
            set_add_mesu_cond_e_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.ADD_MESU_COND_E_TYPE_SEL);
            set_add_mesu_cond_f_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.ADD_MESU_COND_F_TYPE_SEL);
            set_div_mesu1_1_percent.Text = Properties.Settings.Default.DIV_MESU1_1_PERCENT;
            set_div_mesu2_1_percent.Text = Properties.Settings.Default.DIV_MESU2_1_PERCENT;
            set_div_mesu3_1_percent.Text = Properties.Settings.Default.DIV_MESU3_1_PERCENT;
            set_div_mesu4_1_percent.Text = Properties.Settings.Default.DIV_MESU4_1_PERCENT;
            set_div_mesu5_1_percent.Text = Properties.Settings.Default.DIV_MESU5_1_PERCENT;

            // The DIV_MEDO group loads a use flag, a percent and a _1 percent for five slots, the
            // same way as DIV_MESU.
            Check_div_medo1_use.Checked = Properties.Settings.Default.DIV_MEDO1_USE;
            Check_div_medo2_use.Checked = Properties.Settings.Default.DIV_MEDO2_USE;
            Check_div_medo3_use.Checked = Properties.Settings.Default.DIV_MEDO3_USE;
            Check_div_medo4_use.Checked = Properties.Settings.Default.DIV_MEDO4_USE;
            Check_div_medo5_use.Checked = Properties.Settings.Default.DIV_MEDO5_USE;
            set_div_medo1_percent.Text = Properties.Settings.Default.DIV_MEDO1_PERCENT;
            set_div_medo2_percent.Text = Properties.Settings.Default.DIV_MEDO2_PERCENT;
            set_div_medo3_percent.Text = Properties.Settings.Default.DIV_MEDO3_PERCENT;
            set_div_medo4_percent.Text = Properties.Settings.Default.DIV_MEDO4_PERCENT;
            set_div_medo5_percent.Text = Properties.Settings.Default.DIV_MEDO5_PERCENT;
            set_div_medo1_1_percent.Text = Properties.Settings.Default.DIV_MEDO1_1_PERCENT;
            set_div_medo2_1_percent.Text = Properties.Settings.Default.DIV_MEDO2_1_PERCENT;
            set_div_medo3_1_percent.Text = Properties.Settings.Default.DIV_MEDO3_1_PERCENT;
            set_div_medo4_1_percent.Text = Properties.Settings.Default.DIV_MEDO4_1_PERCENT;
            set_div_medo5_1_percent.Text = Properties.Settings.Default.DIV_MEDO5_1_PERCENT;

            // The DIV_ADD_MESU group repeats the same five-slot pattern of use flag, percent and
            // _1 percent.
            Check_div_add_mesu1_use.Checked = Properties.Settings.Default.DIV_ADD_MESU1_USE;
            Check_div_add_mesu2_use.Checked = Properties.Settings.Default.DIV_ADD_MESU2_USE;
            Check_div_add_mesu3_use.Checked = Properties.Settings.Default.DIV_ADD_MESU3_USE;
            Check_div_add_mesu4_use.Checked = Properties.Settings.Default.DIV_ADD_MESU4_USE;
            Check_div_add_mesu5_use.Checked = Properties.Settings.Default.DIV_ADD_MESU5_USE;
            set_div_add_mesu1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU1_PERCENT;
            set_div_add_mesu2_percent.Text = Properties.Settings.Default.DIV_ADD_MESU2_PERCENT;
            set_div_add_mesu3_percent.Text = Properties.Settings.Default.DIV_ADD_MESU3_PERCENT;
            set_div_add_mesu4_percent.Text = Properties.Settings.Default.DIV_ADD_MESU4_PERCENT;
            set_div_add_mesu5_percent.Text = Properties.Settings.Default.DIV_ADD_MESU5_PERCENT;
            set_div_add_mesu1_1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU1_1_PERCENT;
            set_div_add_mesu2_1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU2_1_PERCENT;
            set_div_add_mesu3_1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU3_1_PERCENT;
            set_div_add_mesu4_1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU4_1_PERCENT;
            set_div_add_mesu5_1_percent.Text = Properties.Settings.Default.DIV_ADD_MESU5_1_PERCENT;


            // The labels at the end of the method parse this text box. Their code reads the
            // control and not the setting, so this assignment has to run before them.
            set_sell_base_rate.Text = Properties.Settings.Default.SELL_BASE_RATE;
            set_sell_base_rate_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_BASE_RATE_TYPE_SEL);
            set_sell_g_rate.Text = Properties.Settings.Default.SELL_G_RATE;
            set_sell_h_rate.Text = Properties.Settings.Default.SELL_H_RATE;
            set_sell_i_rate.Text = Properties.Settings.Default.SELL_I_RATE;
            set_sell_g_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_G_TYPE_SEL);
            set_sell_h_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_H_TYPE_SEL);
            set_sell_i_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_I_TYPE_SEL);


            // DAY1 loads a number text, a rate, two selections, a use flag and a type selection.
            set_day1_after.Text = Properties.Settings.Default.DAY1_AFTER;
            set_day1_rate.Text = Properties.Settings.Default.DAY1_RATE;
            set_day1_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.DAY1_SEL);
            set_day1_sel2.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.DAY1_SEL2);
            Check_day1_use.Checked = Properties.Settings.Default.DAY1_USE;
            set_day1_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.DAY1_TYPE_SEL);

            // DAY2 loads fewer fields than DAY1: no rate and no first selection.
            set_day2_after.Text = Properties.Settings.Default.DAY2_AFTER;
            Check_day2_use.Checked = Properties.Settings.Default.DAY2_USE;
            set_day2_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.DAY2_TYPE_SEL);
            set_day2_sel2.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.DAY2_SEL2);


            // Each SELL_BASERATE_TOP flag comes with its own type selection.
            sell_baserate_top.Checked = Properties.Settings.Default.SELL_BASERATE_TOP;
            set_sell_baserate_top_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_BASERATE_TOP_TYPE_SEL);
            sell_baserate_top2.Checked = Properties.Settings.Default.SELL_BASERATE_TOP2;
            set_sell_baserate_top2_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_BASERATE_TOP2_TYPE_SEL);

            // TS gaps, the limit count and the three time texts are copied as plain text, with no
            // format check here.
            set_ts_0_gap.Text = Properties.Settings.Default.TS_0_GAP;
            set_ts_1_gap.Text = Properties.Settings.Default.TS_1_GAP;
            set_limit_ct.Text = Properties.Settings.Default.LIMIT_CT;
            set_buy_time.Text = Properties.Settings.Default.BUY_TIME;
            set_add_buy_time.Text= Properties.Settings.Default.ADD_BUY_TIME;
            set_sell_time.Text = Properties.Settings.Default.SELL_TIME;
            set_buy_d_rate.Text = Properties.Settings.Default.BUY_D_RATE;
            set_buy_e_rate.Text = Properties.Settings.Default.BUY_E_RATE;
            set_buy_f_rate.Text = Properties.Settings.Default.BUY_F_RATE;
            set_sell_g_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_G_SEL);
            set_sell_h_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_H_SEL);
            set_sell_i_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_I_SEL);
            set_buy_d_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.BUY_D_SEL);
            set_buy_e_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.BUY_E_SEL);
            set_buy_f_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.BUY_F_SEL);

            // ADD_MESU2 loads a use flag, three texts and a type selection.
            Check_add_mesu2_use.Checked = Properties.Settings.Default.ADD_MESU2_USE;
            set_add_mesu2_rate.Text = Properties.Settings.Default.ADD_MESU2_RATE;
            set_add_mesu2_percent.Text = Properties.Settings.Default.ADD_MESU2_PERCENT;
            set_add_mesu2_pamt_rate.Text = Properties.Settings.Default.ADD_MESU2_PAMT_RATE;
            set_add_mesu2_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.ADD_MESU2_TYPE_SEL);


            set_mesu_filter_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.MESU_FILTER_SEL);
            Check_exam.Checked = Properties.Settings.Default.EXAM;
            set_trip_rst_time.Text = Properties.Settings.Default.TRIP_RST_TIME;
            // The condition name boxes are filled for letters A through J.
            set_cond_a_name.Text = Properties.Settings.Default.COND_A_NAME;
            set_cond_b_name.Text = Properties.Settings.Default.COND_B_NAME;
            set_cond_c_name.Text = Properties.Settings.Default.COND_C_NAME;
            set_cond_d_name.Text = Properties.Settings.Default.COND_D_NAME;
            set_cond_e_name.Text = Properties.Settings.Default.COND_E_NAME;
            set_cond_f_name.Text = Properties.Settings.Default.COND_F_NAME;
            set_cond_g_name.Text = Properties.Settings.Default.COND_G_NAME;
            set_cond_h_name.Text = Properties.Settings.Default.COND_H_NAME;
            set_cond_i_name.Text = Properties.Settings.Default.COND_I_NAME;
            set_cond_j_name.Text = Properties.Settings.Default.COND_J_NAME;
            set_sell_baserate_topdown.Text = Properties.Settings.Default.SELL_BASERATE_TOPDOWN;
            // The combo set_baserate_day gets its index from the setting SELL_BASERATE_DAY. The
            // control name and the setting name do not follow the pattern used elsewhere, so both
            // must be changed together when renaming.
            set_baserate_day.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SELL_BASERATE_DAY);
            set_start_time.Text = Properties.Settings.Default.START_TIME;
            set_stop_time.Text = Properties.Settings.Default.STOP_TIME;
            // Three MESU_STOP windows are loaded, each as a flag with a start and a stop time
            // text. The ADD_MESU_STOP and MEDO_STOP windows that follow use the same shape.
            Check_mesu_stop.Checked = Properties.Settings.Default.MESU_STOP;
            set_mesu_stop_start_time.Text = Properties.Settings.Default.MESU_STOP_START_TIME;
            set_mesu_stop_stop_time.Text = Properties.Settings.Default.MESU_STOP_STOP_TIME;
            Check_mesu_stop2.Checked = Properties.Settings.Default.MESU_STOP2;
            set_mesu_stop_start_time2.Text = Properties.Settings.Default.MESU_STOP_START_TIME2;
            set_mesu_stop_stop_time2.Text = Properties.Settings.Default.MESU_STOP_STOP_TIME2;
            Check_mesu_stop3.Checked = Properties.Settings.Default.MESU_STOP3;
            set_mesu_stop_start_time3.Text = Properties.Settings.Default.MESU_STOP_START_TIME3;
            set_mesu_stop_stop_time3.Text = Properties.Settings.Default.MESU_STOP_STOP_TIME3;
            Check_add_mesu_stop.Checked = Properties.Settings.Default.ADD_MESU_STOP;
            set_add_mesu_stop_start_time.Text = Properties.Settings.Default.ADD_MESU_STOP_START_TIME;
            set_add_mesu_stop_stop_time.Text = Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME;
            Check_medo_stop.Checked = Properties.Settings.Default.MEDO_STOP;
            set_medo_stop_start_time.Text = Properties.Settings.Default.MEDO_STOP_START_TIME;
            set_medo_stop_stop_time.Text = Properties.Settings.Default.MEDO_STOP_STOP_TIME;
            // SONJUL_MEDO loads a flag, two rate texts and a type selection.
            Check_sonjul_medo.Checked = Properties.Settings.Default.SONJUL_MEDO;
            set_sonjul_medo_pamt_rate.Text = Properties.Settings.Default.SONJUL_MEDO_PAMT_RATE;
            set_sonjul_medo_rate.Text = Properties.Settings.Default.SONJUL_MEDO_RATE;
            set_sonjul_medo_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.SONJUL_MEDO_TYPE_SEL);
            CheckBuyAll_end.Checked = Properties.Settings.Default.MESU_END;
            CheckAddBuyAll_end.Checked = Properties.Settings.Default.ADDMESU_END;
            CheckSellAll_end.Checked = Properties.Settings.Default.SELL_END;
            // The MEME_AUTOSTART and START_AUTO_LOGIN flags are only shown here; this method does
            // not act on them.
            Check_memeautostart.Checked = Properties.Settings.Default.MEME_AUTOSTART;
            Check_auto_login.Checked = Properties.Settings.Default.START_AUTO_LOGIN;

            // The first TODAY_SUIKYUL_LIMIT has a text, a selection and a use flag. The second
            // adds a type selection.
            set_today_suikyul_limit.Text = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT;
            set_today_suikyul_limit_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_SEL);
            Check_today_suikyul_limit_use.Checked = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_USE;
            set_today_suikyul_limit2.Text = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2;
            set_today_suikyul_limit2_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_SEL);
            Check_today_suikyul_limit2_use.Checked = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_USE;
            set_today_suikyul_limit2_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_TYPE_SEL);

            // The KOSPI and KOSDAQ groups each load a rate text, two selections and a use flag.
            set_kospi_jisu_rate.Text = Properties.Settings.Default.KOSPI_JISU_RATE;
            set_kospi_jisu_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.KOSPI_JISU_SEL);
            set_kospi_jisu_sel2.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.KOSPI_JISU_SEL2);
            Check_kospi_jisu_use.Checked = Properties.Settings.Default.KOSPI_JISU_USE;

            set_kosdaq_jisu_rate.Text = Properties.Settings.Default.KOSDAQ_JISU_RATE;
            set_kosdaq_jisu_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.KOSDAQ_JISU_SEL);
            set_kosdaq_jisu_sel2.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.KOSDAQ_JISU_SEL2);
            Check_kosdaq_jisu_use.Checked = Properties.Settings.Default.KOSDAQ_JISU_USE;

            // Both delay times are copied as text without conversion.
            set_mesu_delay_time.Text = Properties.Settings.Default.MESU_DELAY_TIME;
            set_ori_mesu_delay_time.Text = Properties.Settings.Default.ORI_MESU_DELAY_TIME;

            // The condition use flags are loaded for letters A through I, one check box per
            // letter.
            Check_jogun_A.Checked = Properties.Settings.Default.COND_A_USE;
            Check_jogun_B.Checked = Properties.Settings.Default.COND_B_USE;
            Check_jogun_C.Checked = Properties.Settings.Default.COND_C_USE;
            Check_jogun_D.Checked = Properties.Settings.Default.COND_D_USE;
            Check_jogun_E.Checked = Properties.Settings.Default.COND_E_USE;
            Check_jogun_F.Checked = Properties.Settings.Default.COND_F_USE;
            Check_jogun_G.Checked = Properties.Settings.Default.COND_G_USE;
            Check_jogun_H.Checked = Properties.Settings.Default.COND_H_USE;
            Check_jogun_I.Checked = Properties.Settings.Default.COND_I_USE;

            // Each limit count and money field comes with its own use check box. The money limit
            // also has an overlimit flag, like MAX_MESU_MONEY and BUY_COST_MAX above.
            set_add_mesu_limit_ct.Text =  Properties.Settings.Default.ADD_MESU_LIMIT_CT;
            Check_add_mesu_limit_ct_use.Checked = Properties.Settings.Default.ADD_MESU_LIMIT_CT_USE;
            set_medo_limit_ct.Text = Properties.Settings.Default.MEDO_LIMIT_CT;
            Check_medo_limit_ct_use.Checked = Properties.Settings.Default.MEDO_LIMIT_CT_USE;
            Check_add_mesu_limit_money_use.Checked = Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_USE;
            set_add_mesu_limit_money.Text = Properties.Settings.Default.ADD_MESU_LIMIT_MONEY;
            Check_add_mesu_limit_money_overlimit.Checked = Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_OVERLIMIT;

            Check_each_addmesu_limit_use.Checked = Properties.Settings.Default.EACH_ADDMESU_LIMIT_USE;
            Check_each_medo_limit_use.Checked = Properties.Settings.Default.EACH_MEDO_LIMIT_USE;

            Check_each_rate_use.Checked = Properties.Settings.Default.EACH_RATE_USE;
            // Unlike the other selections, this one converts with ToUInt16. A negative stored
            // value therefore throws OverflowException instead of clearing the selection, and
            // values up to 65535 pass the conversion before SelectedIndex checks the range.
            set_each_rate_type_sel.SelectedIndex = Convert.ToUInt16(Properties.Settings.Default.EACH_RATE_TYPE_SEL);

            // TIME_CUT loads a text, a use flag and a type selection.
            set_time_cut.Text = Properties.Settings.Default.TIME_CUT;
            Check_time_cut_use.Checked = Properties.Settings.Default.TIME_CUT_USE;
            set_time_cut_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.TIME_CUT_TYPE_SEL);

            // FIRST_MESU loads two selections plus a quantity text and a money text. The BOYU
            // rates that follow are plain text copies.
            set_first_mesu_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.FIRST_MESU_SEL);
            set_first_mesu_type_sel.SelectedIndex = Convert.ToInt16(Properties.Settings.Default.FIRST_MESU_TYPE_SEL);
            set_first_mesu_qty.Text = Properties.Settings.Default.FIRST_MESU_QTY;
            set_first_mesu_money.Text = Properties.Settings.Default.FIRST_MESU_MONEY;
            set_boyu_kospi_rate.Text = Properties.Settings.Default.BOYU_KOSPI_RATE;
            set_boyu_kosdaq_rate.Text = Properties.Settings.Default.BOYU_KOSDAQ_RATE;

            // Activates the form once all controls are filled and before the labels are computed.
            this.Activate();
            label84.Text = Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + "% ~ " + Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + ".9% 사이의 하락갭";
            // Same parse with one added to the truncated value, so 3.7 gives "4% ~ 4.9%" and -2.5
            // gives "-1% ~ -1.9%". The text box is parsed four times over the two labels, and each
            // parse can fail in the same way.
            label85.Text = (Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + 1) + "% ~ " + (Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + 1) + ".9% 사이의 하락갭";
        }
    }
}
