/*
 * Declares a Windows Forms settings dialog whose controls are held as fields and built by
 * InitializeComponent in the constructor. When the form loads, it builds the window title from a
 * fixed caption and setting.load_env_name, picks the example hint in label60 from
 * setting.option_limit, and then calls env_load. The check boxes are mostly public fields, so
 * other code holding a Form2 instance can read or set them directly. The text boxes and combo
 * boxes, mostly prefixed set_, are private. Because the constructor runs InitializeComponent
 * first, every control field has been built by the time the Load handler touches label60 or
 * env_load runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// These three private instance fields start at their default values, 0, 0.0 and 0, and
        /// nothing in the constructor or Form2_Load assigns them.
        /// </summary>
        int limit_ct;
        double chk_double;
        int chk_int;

        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Button button1;
        private TextBox set_original_money;
        private Label label2;
        private Label label29;
        /// <summary>
        /// Check_exam is declared public, unlike most controls in this form, so any caller with a
        /// Form2 reference can read or change its Checked state without an accessor.
        /// </summary>
        public CheckBox Check_exam;
        /// <summary>
        /// The tab control is paired with three TabPage fields, tabPage2, tabPage3 and tabPage5,
        /// which are declared in different places in this list.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox groupBox6;
        private Label label15;
        private TextBox set_trip_rst_time;
        private GroupBox groupBox5;
        private Label label60;
        private TextBox set_limit_ct;
        private GroupBox groupBox3;
        private Label label31;
        private TextBox set_rst_time;
        public CheckBox sell_baserate_top;
        private GroupBox groupBox2;
        /// <summary>
        /// Ten condition-name text boxes, lettered a through j, are declared as one run of fields.
        /// The Check_jogun_ check boxes that share letters with them are declared further down.
        /// </summary>
        private TextBox set_cond_j_name;
        private TextBox set_cond_i_name;
        private TextBox set_cond_h_name;
        private TextBox set_cond_g_name;
        private TextBox set_cond_f_name;
        private TextBox set_cond_e_name;
        private TextBox set_cond_d_name;
        private TextBox set_cond_c_name;
        private TextBox set_cond_b_name;
        private TextBox set_cond_a_name;
        private GroupBox groupBox12;
        /// <summary>
        /// The split-buy inputs come in pairs, a plain percent box and a matching _1 box. Steps 1
        /// to 4 are declared here, and step 5 is declared later together with the five
        /// Check_div_mesu use flags.
        /// </summary>
        private TextBox set_div_mesu4_1_percent;
        private TextBox set_div_mesu3_1_percent;
        private TextBox set_div_mesu2_1_percent;
        private TextBox set_div_mesu1_1_percent;
        private TextBox set_div_mesu4_percent;
        private TextBox set_div_mesu3_percent;
        private TextBox set_div_mesu2_percent;
        private TextBox set_div_mesu1_percent;
        private Label label26;
        private ComboBox set_buy_f_sel;
        private ComboBox set_buy_e_sel;
        private ComboBox set_buy_d_sel;
        private Label label17;
        private TextBox set_buy_f_rate;
        private TextBox set_buy_e_rate;
        private Label label66;
        private TextBox set_buy_d_rate;
        private TextBox set_div_d_percent;
        private TextBox set_div_f_percent;
        private TextBox set_div_e_percent;
        private Label label23;
        private Label label24;
        private Label label37;
        private TextBox set_max_mesu_discount_money;
        private Label label4;
        private GroupBox groupBox9;
        private Label label21;
        private Label label20;
        private TextBox set_buy_cost_max;
        private TextBox set_buy_cost_min;
        private GroupBox groupBox8;
        private Label label5;
        private TextBox set_max_mesu_money;
        private GroupBox groupBox4;
        private Label label62;
        private TextBox set_buy_time;
        private GroupBox groupBox15;
        private TextBox set_day2_after;
        private Label label59;
        private GroupBox groupBox14;
        private GroupBox groupBox13;
        private Label label64;
        private TextBox set_sell_time;
        private GroupBox groupBox19;
        /// <summary>
        /// The split-sell inputs follow the same pattern as the split-buy ones: a plain percent box
        /// and a _1 box for each step, with steps 1 to 4 here. Step 5 and the Check_div_medo1_use
        /// to Check_div_medo5_use flags appear further down.
        /// </summary>
        private TextBox set_div_medo4_1_percent;
        private TextBox set_div_medo3_1_percent;
        private TextBox set_div_medo2_1_percent;
        private TextBox set_div_medo1_1_percent;
        private TextBox set_div_medo4_percent;
        private TextBox set_div_medo3_percent;
        private TextBox set_div_medo2_percent;
        private Label label47;
        private TextBox set_div_medo1_percent;
        private GroupBox groupBox18;
        private Label label13;
        private Label label11;
        private ComboBox set_sell_i_sel;
        private Label label54;
        private ComboBox set_sell_h_sel;
        private Label label52;
        private ComboBox set_sell_g_sel;
        private TextBox set_sell_i_rate;
        private TextBox set_sell_h_rate;
        private Label label48;
        private TextBox set_sell_g_rate;
        private GroupBox groupBox17;
        private TextBox set_day1_after;
        private TextBox set_day1_rate;
        private Label label58;
        private GroupBox groupBox16;
        private Label label51;
        private TextBox set_sell_base_rate;
        private ComboBox set_mesu_filter_sel;
        private TextBox set_sell_baserate_topdown;
        private Button button2;
        private Button button3;
        private ComboBox set_combo_login_account;
        private GroupBox groupBox23;
        private TextBox set_stop_time;
        private Label label49;
        private Label label22;
        private TextBox set_start_time;
        private GroupBox groupBox24;
        private TextBox set_mesu_stop_stop_time;
        private Label label50;
        private Label label63;
        private TextBox set_mesu_stop_start_time;
        /// <summary>
        /// Check_mesu_stop is public, like Check_mesu_stop2 and Check_mesu_stop3 declared later.
        /// Each of the three has its own start and stop time text boxes, giving three independent
        /// time windows.
        /// </summary>
        public CheckBox Check_mesu_stop;
        private GroupBox groupBox25;
        private TextBox set_add_mesu_stop_stop_time;
        private Label label65;
        private Label label67;
        private TextBox set_add_mesu_stop_start_time;
        public CheckBox Check_add_mesu_stop;
        private ComboBox set_baserate_day;
        private GroupBox groupBox27;
        /// <summary>
        /// These three end-related check boxes are public, so outside code can read their Checked
        /// values directly rather than through this form's private fields.
        /// </summary>
        public CheckBox CheckSellAll_end;
        public CheckBox CheckAddBuyAll_end;
        public CheckBox CheckBuyAll_end;
        private GroupBox groupBox28;
        public CheckBox Check_memeautostart;
        private GroupBox groupBox29;
        private Label label72;
        private TextBox set_today_suikyul_limit;
        private GroupBox groupBox30;
        private Label label73;
        /// <summary>
        /// The kospi and kosdaq settings each have a rate text box and two combo boxes, sel and
        /// sel2. Their use flags, Check_kospi_jisu_use and Check_kosdaq_jisu_use, are declared
        /// further down.
        /// </summary>
        private TextBox set_kospi_jisu_rate;
        private ComboBox set_kospi_jisu_sel;
        private Label label74;
        private TextBox set_kosdaq_jisu_rate;
        private ComboBox set_kosdaq_jisu_sel;
        private TextBox set_mesu_delay_time;
        private ComboBox set_kospi_jisu_sel2;
        private ComboBox set_kosdaq_jisu_sel2;
        private GroupBox groupBox33;
        private TextBox set_ori_mesu_delay_time;
        private GroupBox groupBox34;
        private TextBox set_add_mesu_limit_ct;
        public CheckBox sell_baserate_top2;
        /// <summary>
        /// Check_auto_login is one of the few check boxes declared private, so only code inside
        /// this partial class can read or change it.
        /// </summary>
        private CheckBox Check_auto_login;
        private ComboBox set_day1_sel;
        private GroupBox groupBox35;
        private TextBox set_medo_stop_stop_time;
        private Label label8;
        private Label label78;
        private TextBox set_medo_stop_start_time;
        public CheckBox Check_medo_stop;
        private GroupBox groupBox36;
        public CheckBox Check_sonjul_medo;
        private TextBox set_sonjul_medo_rate;
        private TextBox set_sonjul_medo_pamt_rate;
        private Label label80;
        private Label label79;
        public CheckBox Check_day1_use;
        public CheckBox Check_day2_use;
        public CheckBox Check_add_mesu_limit_money_use;
        private TextBox set_add_mesu_limit_money;
        public CheckBox Check_kosdaq_jisu_use;
        public CheckBox Check_kospi_jisu_use;
        public CheckBox Check_add_mesu_limit_ct_use;
        public CheckBox Check_today_suikyul_limit_use;
        private GroupBox groupBox38;
        public CheckBox Check_each_rate_use;
        public CheckBox Check_each_medo_limit_use;
        private GroupBox groupBox39;
        public CheckBox Check_medo_limit_ct_use;
        private Label label82;
        private TextBox set_medo_limit_ct;
        private Label label83;
        private GroupBox groupBox21;
        private GroupBox groupBox31;
        private GroupBox groupBox32;
        private Label label77;
        private TextBox set_env_name;
        private TextBox set_ts_1_gap;
        private Label label85;
        private TextBox set_ts_0_gap;
        private Label label84;
        private Label label86;
        private Label label92;
        private Label label91;
        private GroupBox groupBox37;
        public CheckBox Check_time_cut_use;
        private Label label93;
        private TextBox set_time_cut;
        private ComboBox set_today_suikyul_limit_sel;
        private GroupBox groupBox41;
        private ComboBox set_today_suikyul_limit2_sel;
        private Label label94;
        public CheckBox Check_today_suikyul_limit2_use;
        private Label label95;
        private TextBox set_today_suikyul_limit2;
        private GroupBox groupBox40;
        private TextBox set_add_mesu2_percent;
        private Label label81;
        public CheckBox Check_add_mesu2_use;
        private TextBox set_add_mesu2_rate;
        private Label label87;
        private GroupBox groupBox42;
        private ComboBox set_first_mesu_sel;
        private Label label90;
        private TextBox set_first_mesu_money;
        private Label label89;
        private TextBox set_first_mesu_qty;
        public CheckBox Check_jogun_D;
        public CheckBox Check_jogun_A;
        public CheckBox Check_jogun_I;
        public CheckBox Check_jogun_H;
        public CheckBox Check_jogun_G;
        public CheckBox Check_jogun_F;
        public CheckBox Check_jogun_E;
        public CheckBox Check_jogun_C;
        public CheckBox Check_jogun_B;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label61;
        private Label label44;
        private Label label45;
        private Label label53;
        private Label label43;
        private Label label42;
        private Label label38;
        private Label label7;
        public CheckBox Check_buy_cost_max_overlimit;
        public CheckBox Check_add_mesu_limit_money_overlimit;
        private GroupBox groupBox11;
        private ComboBox set_add_mesu_cond_d_type_sel;
        public CheckBox Check_div_mesu1_use;
        public CheckBox Check_div_mesu4_use;
        public CheckBox Check_div_mesu3_use;
        public CheckBox Check_div_mesu2_use;
        private TextBox set_div_mesu5_percent;
        private TextBox set_div_mesu5_1_percent;
        public CheckBox Check_div_mesu5_use;
        private ComboBox set_add_mesu_cond_f_type_sel;
        private ComboBox set_add_mesu_cond_e_type_sel;
        private ComboBox set_first_mesu_type_sel;
        private GroupBox groupBox7;
        private Label label14;
        /// <summary>
        /// The split add-buy inputs mirror the split-buy ones: a plain and a _1 percent box for
        /// steps 1 to 5, plus five public Check_div_add_mesu use flags.
        /// </summary>
        private TextBox set_div_add_mesu5_percent;
        private TextBox set_div_add_mesu5_1_percent;
        public CheckBox Check_div_add_mesu5_use;
        private Label label16;
        private TextBox set_div_add_mesu1_percent;
        private TextBox set_div_add_mesu2_percent;
        private TextBox set_div_add_mesu3_percent;
        private TextBox set_div_add_mesu4_percent;
        private TextBox set_div_add_mesu4_1_percent;
        private TextBox set_div_add_mesu1_1_percent;
        private TextBox set_div_add_mesu2_1_percent;
        private TextBox set_div_add_mesu3_1_percent;
        public CheckBox Check_div_add_mesu1_use;
        public CheckBox Check_div_add_mesu4_use;
        public CheckBox Check_div_add_mesu3_use;
        public CheckBox Check_div_add_mesu2_use;
        public CheckBox Check_max_mesu_money_overlimit;
        private ComboBox set_add_mesu2_type_sel;
        private TabPage tabPage5;
        private Label label18;
        private GroupBox groupBox43;
        private Label label19;
        private ComboBox set_sell_base_rate_type_sel;
        private ComboBox set_day2_type_sel;
        private ComboBox set_today_suikyul_limit2_type_sel;
        private ComboBox set_day1_type_sel;
        private ComboBox set_sonjul_medo_type_sel;
        private ComboBox set_sell_i_type_sel;
        private ComboBox set_sell_h_type_sel;
        private ComboBox set_sell_g_type_sel;
        private ComboBox set_sell_baserate_top_type_sel;
        private TextBox set_div_medo5_1_percent;
        private TextBox set_div_medo5_percent;
        public CheckBox Check_div_medo5_use;
        private Label label27;
        public CheckBox Check_div_medo1_use;
        public CheckBox Check_div_medo2_use;
        public CheckBox Check_div_medo3_use;
        public CheckBox Check_div_medo4_use;
        private ComboBox set_time_cut_type_sel;
        private Label label6;
        private ComboBox set_sell_baserate_top2_type_sel;
        private ComboBox set_each_rate_type_sel;
        private GroupBox groupBox44;
        public CheckBox Check_each_addmesu_limit_use;
        private GroupBox groupBox22;
        private Label label25;
        private TextBox set_add_mesu2_pamt_rate;
        private Label label28;
        private Label label12;
        private TextBox set_mesu_stop_stop_time3;
        private Label label9;
        private TextBox set_mesu_stop_start_time3;
        public CheckBox Check_mesu_stop3;
        private TextBox set_mesu_stop_stop_time2;
        private Label label3;
        private TextBox set_mesu_stop_start_time2;
        public CheckBox Check_mesu_stop2;
        private GroupBox groupBox10;
        private Label label10;
        private TextBox set_add_buy_time;
        private GroupBox groupBox20;
        public CheckBox checkBox1;
        private GroupBox groupBox45;
        private TextBox set_boyu_kosdaq_rate;
        private TextBox set_boyu_kospi_rate;
        private Label label32;
        private Label label30;
        private ComboBox set_day1_sel2;
        private ComboBox set_day2_sel2;

        /// <summary>
        /// InitializeComponent is the standard Windows Forms designer method for this partial class
        /// and builds the declared controls. It must run before any member here or any outside
        /// caller uses those fields, or they would still be null.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method has the EventHandler signature that the Form.Load event uses. It sets the
        /// title and a hint, and only then calls env_load.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // String concatenation turns a null load_env_name into an empty string. In that case
            // the title ends with the fixed caption followed by a bare " / " and no exception is
            // thrown. For example, with load_env_name "A", the title becomes the caption, then " /
            // ", then "A".
            this.Text = "시스템 설정" + " / " + setting.load_env_name;

            // Only an option_limit of exactly 10 selects the larger example. Every other value,
            // such as 0, 5 or 20, falls through to the else branch and shows the smaller one.
            if (setting.option_limit == 10)
            {
                // For example, with option_limit 10, label60 reads "Ex) 400"; with option_limit 3,
                // it reads "Ex) 100".
                label60.Text = "Ex) 400";
            }
            else
            {
                label60.Text = "Ex) 100";
            }

            // env_load is called last, after the title and label60 have been set. Anything it
            // writes to either of them would replace the values assigned just above.
            env_load();
        }
    }
}
