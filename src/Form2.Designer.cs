namespace Kiwoom_auto
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		#region Windows 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.set_combo_login_account = new System.Windows.Forms.ComboBox();
			this.Check_exam = new System.Windows.Forms.CheckBox();
			this.label29 = new System.Windows.Forms.Label();
			this.set_original_money = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox45 = new System.Windows.Forms.GroupBox();
			this.set_boyu_kosdaq_rate = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.set_boyu_kospi_rate = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox32 = new System.Windows.Forms.GroupBox();
			this.label77 = new System.Windows.Forms.Label();
			this.set_env_name = new System.Windows.Forms.TextBox();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.Check_auto_login = new System.Windows.Forms.CheckBox();
			this.Check_memeautostart = new System.Windows.Forms.CheckBox();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.CheckSellAll_end = new System.Windows.Forms.CheckBox();
			this.CheckAddBuyAll_end = new System.Windows.Forms.CheckBox();
			this.CheckBuyAll_end = new System.Windows.Forms.CheckBox();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.set_stop_time = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.set_start_time = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Check_jogun_D = new System.Windows.Forms.CheckBox();
			this.Check_jogun_A = new System.Windows.Forms.CheckBox();
			this.Check_jogun_I = new System.Windows.Forms.CheckBox();
			this.Check_jogun_H = new System.Windows.Forms.CheckBox();
			this.Check_jogun_G = new System.Windows.Forms.CheckBox();
			this.Check_jogun_F = new System.Windows.Forms.CheckBox();
			this.Check_jogun_E = new System.Windows.Forms.CheckBox();
			this.Check_jogun_C = new System.Windows.Forms.CheckBox();
			this.Check_jogun_B = new System.Windows.Forms.CheckBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.set_cond_j_name = new System.Windows.Forms.TextBox();
			this.set_cond_i_name = new System.Windows.Forms.TextBox();
			this.set_cond_h_name = new System.Windows.Forms.TextBox();
			this.set_cond_g_name = new System.Windows.Forms.TextBox();
			this.set_cond_f_name = new System.Windows.Forms.TextBox();
			this.set_cond_e_name = new System.Windows.Forms.TextBox();
			this.set_cond_d_name = new System.Windows.Forms.TextBox();
			this.set_cond_c_name = new System.Windows.Forms.TextBox();
			this.set_cond_b_name = new System.Windows.Forms.TextBox();
			this.set_cond_a_name = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.set_trip_rst_time = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label60 = new System.Windows.Forms.Label();
			this.set_limit_ct = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label31 = new System.Windows.Forms.Label();
			this.set_rst_time = new System.Windows.Forms.TextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.set_add_buy_time = new System.Windows.Forms.TextBox();
			this.groupBox44 = new System.Windows.Forms.GroupBox();
			this.Check_each_addmesu_limit_use = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.set_buy_cost_max = new System.Windows.Forms.TextBox();
			this.set_buy_cost_min = new System.Windows.Forms.TextBox();
			this.Check_buy_cost_max_overlimit = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.set_add_mesu_cond_f_type_sel = new System.Windows.Forms.ComboBox();
			this.set_add_mesu_cond_e_type_sel = new System.Windows.Forms.ComboBox();
			this.set_add_mesu_cond_d_type_sel = new System.Windows.Forms.ComboBox();
			this.set_buy_f_sel = new System.Windows.Forms.ComboBox();
			this.set_buy_e_sel = new System.Windows.Forms.ComboBox();
			this.set_buy_d_sel = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.set_buy_f_rate = new System.Windows.Forms.TextBox();
			this.set_buy_e_rate = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.set_buy_d_rate = new System.Windows.Forms.TextBox();
			this.set_div_d_percent = new System.Windows.Forms.TextBox();
			this.set_div_f_percent = new System.Windows.Forms.TextBox();
			this.set_div_e_percent = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox40 = new System.Windows.Forms.GroupBox();
			this.set_add_mesu2_pamt_rate = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.set_add_mesu2_type_sel = new System.Windows.Forms.ComboBox();
			this.set_add_mesu2_percent = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.Check_add_mesu2_use = new System.Windows.Forms.CheckBox();
			this.set_add_mesu2_rate = new System.Windows.Forms.TextBox();
			this.label87 = new System.Windows.Forms.Label();
			this.groupBox43 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.set_mesu_delay_time = new System.Windows.Forms.TextBox();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.set_today_suikyul_limit_sel = new System.Windows.Forms.ComboBox();
			this.label83 = new System.Windows.Forms.Label();
			this.Check_today_suikyul_limit_use = new System.Windows.Forms.CheckBox();
			this.label72 = new System.Windows.Forms.Label();
			this.set_today_suikyul_limit = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.set_div_add_mesu5_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu5_1_percent = new System.Windows.Forms.TextBox();
			this.Check_div_add_mesu5_use = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.set_div_add_mesu1_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu2_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu3_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu4_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu4_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu1_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu2_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_add_mesu3_1_percent = new System.Windows.Forms.TextBox();
			this.Check_div_add_mesu1_use = new System.Windows.Forms.CheckBox();
			this.Check_div_add_mesu4_use = new System.Windows.Forms.CheckBox();
			this.Check_div_add_mesu3_use = new System.Windows.Forms.CheckBox();
			this.Check_div_add_mesu2_use = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label62 = new System.Windows.Forms.Label();
			this.set_buy_time = new System.Windows.Forms.TextBox();
			this.groupBox33 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.set_ori_mesu_delay_time = new System.Windows.Forms.TextBox();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.set_add_mesu_stop_stop_time = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.set_add_mesu_stop_start_time = new System.Windows.Forms.TextBox();
			this.Check_add_mesu_stop = new System.Windows.Forms.CheckBox();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.set_mesu_stop_stop_time3 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.set_mesu_stop_start_time3 = new System.Windows.Forms.TextBox();
			this.Check_mesu_stop3 = new System.Windows.Forms.CheckBox();
			this.set_mesu_stop_stop_time2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.set_mesu_stop_start_time2 = new System.Windows.Forms.TextBox();
			this.Check_mesu_stop2 = new System.Windows.Forms.CheckBox();
			this.set_mesu_stop_stop_time = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.set_mesu_stop_start_time = new System.Windows.Forms.TextBox();
			this.Check_mesu_stop = new System.Windows.Forms.CheckBox();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.Check_kosdaq_jisu_use = new System.Windows.Forms.CheckBox();
			this.Check_kospi_jisu_use = new System.Windows.Forms.CheckBox();
			this.set_kosdaq_jisu_sel2 = new System.Windows.Forms.ComboBox();
			this.label74 = new System.Windows.Forms.Label();
			this.set_kospi_jisu_sel2 = new System.Windows.Forms.ComboBox();
			this.set_kosdaq_jisu_rate = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.set_kosdaq_jisu_sel = new System.Windows.Forms.ComboBox();
			this.set_kospi_jisu_rate = new System.Windows.Forms.TextBox();
			this.set_kospi_jisu_sel = new System.Windows.Forms.ComboBox();
			this.groupBox42 = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.set_mesu_filter_sel = new System.Windows.Forms.ComboBox();
			this.set_first_mesu_type_sel = new System.Windows.Forms.ComboBox();
			this.set_first_mesu_sel = new System.Windows.Forms.ComboBox();
			this.label90 = new System.Windows.Forms.Label();
			this.set_first_mesu_money = new System.Windows.Forms.TextBox();
			this.label89 = new System.Windows.Forms.Label();
			this.set_first_mesu_qty = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.set_div_mesu5_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu5_1_percent = new System.Windows.Forms.TextBox();
			this.Check_div_mesu5_use = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.set_div_mesu1_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu2_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu3_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu4_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu4_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu1_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu2_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_mesu3_1_percent = new System.Windows.Forms.TextBox();
			this.Check_div_mesu1_use = new System.Windows.Forms.CheckBox();
			this.Check_div_mesu4_use = new System.Windows.Forms.CheckBox();
			this.Check_div_mesu3_use = new System.Windows.Forms.CheckBox();
			this.Check_div_mesu2_use = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.set_max_mesu_discount_money = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Check_max_mesu_money_overlimit = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.set_max_mesu_money = new System.Windows.Forms.TextBox();
			this.groupBox34 = new System.Windows.Forms.GroupBox();
			this.Check_add_mesu_limit_money_overlimit = new System.Windows.Forms.CheckBox();
			this.set_add_mesu_limit_ct = new System.Windows.Forms.TextBox();
			this.set_add_mesu_limit_money = new System.Windows.Forms.TextBox();
			this.Check_add_mesu_limit_money_use = new System.Windows.Forms.CheckBox();
			this.Check_add_mesu_limit_ct_use = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.Check_each_medo_limit_use = new System.Windows.Forms.CheckBox();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.set_sell_baserate_top2_type_sel = new System.Windows.Forms.ComboBox();
			this.label92 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.set_ts_1_gap = new System.Windows.Forms.TextBox();
			this.label85 = new System.Windows.Forms.Label();
			this.set_ts_0_gap = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.sell_baserate_top2 = new System.Windows.Forms.CheckBox();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.set_baserate_day = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.groupBox41 = new System.Windows.Forms.GroupBox();
			this.set_today_suikyul_limit2_type_sel = new System.Windows.Forms.ComboBox();
			this.set_today_suikyul_limit2_sel = new System.Windows.Forms.ComboBox();
			this.label94 = new System.Windows.Forms.Label();
			this.Check_today_suikyul_limit2_use = new System.Windows.Forms.CheckBox();
			this.label95 = new System.Windows.Forms.Label();
			this.set_today_suikyul_limit2 = new System.Windows.Forms.TextBox();
			this.groupBox37 = new System.Windows.Forms.GroupBox();
			this.set_time_cut_type_sel = new System.Windows.Forms.ComboBox();
			this.Check_time_cut_use = new System.Windows.Forms.CheckBox();
			this.label93 = new System.Windows.Forms.Label();
			this.set_time_cut = new System.Windows.Forms.TextBox();
			this.groupBox39 = new System.Windows.Forms.GroupBox();
			this.Check_medo_limit_ct_use = new System.Windows.Forms.CheckBox();
			this.label82 = new System.Windows.Forms.Label();
			this.set_medo_limit_ct = new System.Windows.Forms.TextBox();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.set_sonjul_medo_type_sel = new System.Windows.Forms.ComboBox();
			this.Check_sonjul_medo = new System.Windows.Forms.CheckBox();
			this.set_sonjul_medo_rate = new System.Windows.Forms.TextBox();
			this.set_sonjul_medo_pamt_rate = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.groupBox35 = new System.Windows.Forms.GroupBox();
			this.set_medo_stop_stop_time = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.set_medo_stop_start_time = new System.Windows.Forms.TextBox();
			this.Check_medo_stop = new System.Windows.Forms.CheckBox();
			this.groupBox38 = new System.Windows.Forms.GroupBox();
			this.set_each_rate_type_sel = new System.Windows.Forms.ComboBox();
			this.Check_each_rate_use = new System.Windows.Forms.CheckBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.set_sell_baserate_top_type_sel = new System.Windows.Forms.ComboBox();
			this.set_sell_baserate_topdown = new System.Windows.Forms.TextBox();
			this.sell_baserate_top = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.set_div_medo5_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo5_percent = new System.Windows.Forms.TextBox();
			this.Check_div_medo5_use = new System.Windows.Forms.CheckBox();
			this.set_div_medo4_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo3_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo2_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo1_1_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo4_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo3_percent = new System.Windows.Forms.TextBox();
			this.set_div_medo2_percent = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.set_div_medo1_percent = new System.Windows.Forms.TextBox();
			this.Check_div_medo1_use = new System.Windows.Forms.CheckBox();
			this.Check_div_medo2_use = new System.Windows.Forms.CheckBox();
			this.Check_div_medo3_use = new System.Windows.Forms.CheckBox();
			this.Check_div_medo4_use = new System.Windows.Forms.CheckBox();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.set_sell_i_type_sel = new System.Windows.Forms.ComboBox();
			this.set_sell_h_type_sel = new System.Windows.Forms.ComboBox();
			this.set_sell_g_type_sel = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.set_sell_i_sel = new System.Windows.Forms.ComboBox();
			this.label54 = new System.Windows.Forms.Label();
			this.set_sell_h_sel = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.set_sell_g_sel = new System.Windows.Forms.ComboBox();
			this.set_sell_i_rate = new System.Windows.Forms.TextBox();
			this.set_sell_h_rate = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.set_sell_g_rate = new System.Windows.Forms.TextBox();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.set_day1_sel2 = new System.Windows.Forms.ComboBox();
			this.set_day1_type_sel = new System.Windows.Forms.ComboBox();
			this.Check_day1_use = new System.Windows.Forms.CheckBox();
			this.set_day1_sel = new System.Windows.Forms.ComboBox();
			this.set_day1_after = new System.Windows.Forms.TextBox();
			this.set_day1_rate = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.set_sell_base_rate_type_sel = new System.Windows.Forms.ComboBox();
			this.label51 = new System.Windows.Forms.Label();
			this.set_sell_base_rate = new System.Windows.Forms.TextBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.set_day2_sel2 = new System.Windows.Forms.ComboBox();
			this.set_day2_type_sel = new System.Windows.Forms.ComboBox();
			this.Check_day2_use = new System.Windows.Forms.CheckBox();
			this.set_day2_after = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label64 = new System.Windows.Forms.Label();
			this.set_sell_time = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox45.SuspendLayout();
			this.groupBox32.SuspendLayout();
			this.groupBox28.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox44.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox40.SuspendLayout();
			this.groupBox43.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox33.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.groupBox42.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox34.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.groupBox41.SuspendLayout();
			this.groupBox37.SuspendLayout();
			this.groupBox39.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.groupBox35.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.set_combo_login_account);
			this.groupBox1.Controls.Add(this.Check_exam);
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.set_original_money);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(1, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 103);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "계좌정보";
			// 
			// set_combo_login_account
			// 
			this.set_combo_login_account.FormattingEnabled = true;
			this.set_combo_login_account.Location = new System.Drawing.Point(65, 19);
			this.set_combo_login_account.Name = "set_combo_login_account";
			this.set_combo_login_account.Size = new System.Drawing.Size(112, 20);
			this.set_combo_login_account.TabIndex = 15;
			this.set_combo_login_account.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_exam
			// 
			this.Check_exam.AutoSize = true;
			this.Check_exam.Location = new System.Drawing.Point(82, 81);
			this.Check_exam.Name = "Check_exam";
			this.Check_exam.Size = new System.Drawing.Size(72, 16);
			this.Check_exam.TabIndex = 282;
			this.Check_exam.Text = "모의투자";
			this.Check_exam.UseVisualStyleBackColor = false;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(180, 55);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(17, 12);
			this.label29.TabIndex = 8;
			this.label29.Text = "원";
			// 
			// set_original_money
			// 
			this.set_original_money.Location = new System.Drawing.Point(65, 50);
			this.set_original_money.Name = "set_original_money";
			this.set_original_money.Size = new System.Drawing.Size(112, 21);
			this.set_original_money.TabIndex = 3;
			this.set_original_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "투자원금";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "계좌번호";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(1, 126);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(200, 80);
			this.button1.TabIndex = 1;
			this.button1.Text = "설정저장";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(204, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1050, 642);
			this.tabControl1.TabIndex = 287;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage3.Controls.Add(this.groupBox45);
			this.tabPage3.Controls.Add(this.groupBox32);
			this.tabPage3.Controls.Add(this.groupBox28);
			this.tabPage3.Controls.Add(this.groupBox27);
			this.tabPage3.Controls.Add(this.groupBox23);
			this.tabPage3.Controls.Add(this.groupBox2);
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.groupBox5);
			this.tabPage3.Controls.Add(this.groupBox3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(1042, 616);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "일반조건";
			// 
			// groupBox45
			// 
			this.groupBox45.Controls.Add(this.set_boyu_kosdaq_rate);
			this.groupBox45.Controls.Add(this.label32);
			this.groupBox45.Controls.Add(this.set_boyu_kospi_rate);
			this.groupBox45.Controls.Add(this.label30);
			this.groupBox45.Location = new System.Drawing.Point(548, 178);
			this.groupBox45.Name = "groupBox45";
			this.groupBox45.Size = new System.Drawing.Size(118, 67);
			this.groupBox45.TabIndex = 398;
			this.groupBox45.TabStop = false;
			this.groupBox45.Text = "보유 종목수 비율";
			// 
			// set_boyu_kosdaq_rate
			// 
			this.set_boyu_kosdaq_rate.Location = new System.Drawing.Point(50, 41);
			this.set_boyu_kosdaq_rate.Name = "set_boyu_kosdaq_rate";
			this.set_boyu_kosdaq_rate.Size = new System.Drawing.Size(47, 21);
			this.set_boyu_kosdaq_rate.TabIndex = 371;
			this.set_boyu_kosdaq_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(6, 47);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(107, 12);
			this.label32.TabIndex = 373;
			this.label32.Text = "코스닥              %";
			// 
			// set_boyu_kospi_rate
			// 
			this.set_boyu_kospi_rate.Location = new System.Drawing.Point(50, 16);
			this.set_boyu_kospi_rate.Name = "set_boyu_kospi_rate";
			this.set_boyu_kospi_rate.Size = new System.Drawing.Size(47, 21);
			this.set_boyu_kospi_rate.TabIndex = 337;
			this.set_boyu_kospi_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(6, 21);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(107, 12);
			this.label30.TabIndex = 372;
			this.label30.Text = "코스피              %";
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.label77);
			this.groupBox32.Controls.Add(this.set_env_name);
			this.groupBox32.Location = new System.Drawing.Point(3, 239);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(190, 49);
			this.groupBox32.TabIndex = 204;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "환경설정명칭";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(110, 25);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(65, 12);
			this.label77.TabIndex = 10;
			this.label77.Text = "Ex) 단타용";
			// 
			// set_env_name
			// 
			this.set_env_name.Location = new System.Drawing.Point(8, 22);
			this.set_env_name.Name = "set_env_name";
			this.set_env_name.Size = new System.Drawing.Size(100, 21);
			this.set_env_name.TabIndex = 2;
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.Check_auto_login);
			this.groupBox28.Controls.Add(this.Check_memeautostart);
			this.groupBox28.Location = new System.Drawing.Point(548, 99);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(161, 73);
			this.groupBox28.TabIndex = 203;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "프로그램 실행시";
			// 
			// Check_auto_login
			// 
			this.Check_auto_login.AutoSize = true;
			this.Check_auto_login.Location = new System.Drawing.Point(6, 24);
			this.Check_auto_login.Name = "Check_auto_login";
			this.Check_auto_login.Size = new System.Drawing.Size(88, 16);
			this.Check_auto_login.TabIndex = 197;
			this.Check_auto_login.Text = "자동 로그인";
			this.Check_auto_login.UseVisualStyleBackColor = false;
			// 
			// Check_memeautostart
			// 
			this.Check_memeautostart.AutoSize = true;
			this.Check_memeautostart.Location = new System.Drawing.Point(6, 48);
			this.Check_memeautostart.Name = "Check_memeautostart";
			this.Check_memeautostart.Size = new System.Drawing.Size(152, 16);
			this.Check_memeautostart.TabIndex = 196;
			this.Check_memeautostart.Text = "자동매매를 시작합니다.";
			this.Check_memeautostart.UseVisualStyleBackColor = false;
			// 
			// groupBox27
			// 
			this.groupBox27.Controls.Add(this.CheckSellAll_end);
			this.groupBox27.Controls.Add(this.CheckAddBuyAll_end);
			this.groupBox27.Controls.Add(this.CheckBuyAll_end);
			this.groupBox27.Location = new System.Drawing.Point(548, 9);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(103, 84);
			this.groupBox27.TabIndex = 202;
			this.groupBox27.TabStop = false;
			this.groupBox27.Text = "전체주문";
			// 
			// CheckSellAll_end
			// 
			this.CheckSellAll_end.AutoSize = true;
			this.CheckSellAll_end.Location = new System.Drawing.Point(6, 64);
			this.CheckSellAll_end.Name = "CheckSellAll_end";
			this.CheckSellAll_end.Size = new System.Drawing.Size(72, 16);
			this.CheckSellAll_end.TabIndex = 200;
			this.CheckSellAll_end.Text = "매도금지";
			this.CheckSellAll_end.UseVisualStyleBackColor = false;
			// 
			// CheckAddBuyAll_end
			// 
			this.CheckAddBuyAll_end.AutoSize = true;
			this.CheckAddBuyAll_end.Location = new System.Drawing.Point(6, 42);
			this.CheckAddBuyAll_end.Name = "CheckAddBuyAll_end";
			this.CheckAddBuyAll_end.Size = new System.Drawing.Size(96, 16);
			this.CheckAddBuyAll_end.TabIndex = 199;
			this.CheckAddBuyAll_end.Text = "추가매수금지";
			this.CheckAddBuyAll_end.UseVisualStyleBackColor = false;
			// 
			// CheckBuyAll_end
			// 
			this.CheckBuyAll_end.AutoSize = true;
			this.CheckBuyAll_end.Location = new System.Drawing.Point(6, 20);
			this.CheckBuyAll_end.Name = "CheckBuyAll_end";
			this.CheckBuyAll_end.Size = new System.Drawing.Size(96, 16);
			this.CheckBuyAll_end.TabIndex = 196;
			this.CheckBuyAll_end.Text = "초기매수금지";
			this.CheckBuyAll_end.UseVisualStyleBackColor = false;
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.set_stop_time);
			this.groupBox23.Controls.Add(this.label49);
			this.groupBox23.Controls.Add(this.label22);
			this.groupBox23.Controls.Add(this.set_start_time);
			this.groupBox23.Location = new System.Drawing.Point(3, 9);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(190, 65);
			this.groupBox23.TabIndex = 13;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "시스템 운영시간(매수,매도)";
			// 
			// set_stop_time
			// 
			this.set_stop_time.Location = new System.Drawing.Point(95, 20);
			this.set_stop_time.Name = "set_stop_time";
			this.set_stop_time.Size = new System.Drawing.Size(50, 21);
			this.set_stop_time.TabIndex = 10;
			this.set_stop_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(61, 25);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(113, 12);
			this.label49.TabIndex = 9;
			this.label49.Text = "부터               까지";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 47);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(151, 12);
			this.label22.TabIndex = 8;
			this.label22.Text = "Ex) 90000 부터 153000까지";
			// 
			// set_start_time
			// 
			this.set_start_time.Location = new System.Drawing.Point(8, 20);
			this.set_start_time.Name = "set_start_time";
			this.set_start_time.Size = new System.Drawing.Size(50, 21);
			this.set_start_time.TabIndex = 2;
			this.set_start_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.Check_jogun_D);
			this.groupBox2.Controls.Add(this.Check_jogun_A);
			this.groupBox2.Controls.Add(this.Check_jogun_I);
			this.groupBox2.Controls.Add(this.Check_jogun_H);
			this.groupBox2.Controls.Add(this.Check_jogun_G);
			this.groupBox2.Controls.Add(this.Check_jogun_F);
			this.groupBox2.Controls.Add(this.Check_jogun_E);
			this.groupBox2.Controls.Add(this.Check_jogun_C);
			this.groupBox2.Controls.Add(this.Check_jogun_B);
			this.groupBox2.Controls.Add(this.label55);
			this.groupBox2.Controls.Add(this.label56);
			this.groupBox2.Controls.Add(this.label57);
			this.groupBox2.Controls.Add(this.label61);
			this.groupBox2.Controls.Add(this.label44);
			this.groupBox2.Controls.Add(this.label45);
			this.groupBox2.Controls.Add(this.label53);
			this.groupBox2.Controls.Add(this.label43);
			this.groupBox2.Controls.Add(this.label42);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.set_cond_j_name);
			this.groupBox2.Controls.Add(this.set_cond_i_name);
			this.groupBox2.Controls.Add(this.set_cond_h_name);
			this.groupBox2.Controls.Add(this.set_cond_g_name);
			this.groupBox2.Controls.Add(this.set_cond_f_name);
			this.groupBox2.Controls.Add(this.set_cond_e_name);
			this.groupBox2.Controls.Add(this.set_cond_d_name);
			this.groupBox2.Controls.Add(this.set_cond_c_name);
			this.groupBox2.Controls.Add(this.set_cond_b_name);
			this.groupBox2.Controls.Add(this.set_cond_a_name);
			this.groupBox2.Location = new System.Drawing.Point(199, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(343, 309);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "조건식 명칭";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.Red;
			this.label7.Location = new System.Drawing.Point(6, 289);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(209, 12);
			this.label7.TabIndex = 382;
			this.label7.Text = "※ 조건식 명칭이 중복 되면 안됩니다.";
			// 
			// Check_jogun_D
			// 
			this.Check_jogun_D.AutoSize = true;
			this.Check_jogun_D.Location = new System.Drawing.Point(246, 103);
			this.Check_jogun_D.Name = "Check_jogun_D";
			this.Check_jogun_D.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_D.TabIndex = 369;
			this.Check_jogun_D.Text = "사용(실시간)";
			this.Check_jogun_D.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_A
			// 
			this.Check_jogun_A.AutoSize = true;
			this.Check_jogun_A.Location = new System.Drawing.Point(246, 24);
			this.Check_jogun_A.Name = "Check_jogun_A";
			this.Check_jogun_A.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_A.TabIndex = 368;
			this.Check_jogun_A.Text = "사용(실시간)";
			this.Check_jogun_A.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_I
			// 
			this.Check_jogun_I.AutoSize = true;
			this.Check_jogun_I.Location = new System.Drawing.Point(246, 237);
			this.Check_jogun_I.Name = "Check_jogun_I";
			this.Check_jogun_I.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_I.TabIndex = 367;
			this.Check_jogun_I.Text = "사용(실시간)";
			this.Check_jogun_I.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_H
			// 
			this.Check_jogun_H.AutoSize = true;
			this.Check_jogun_H.Location = new System.Drawing.Point(246, 210);
			this.Check_jogun_H.Name = "Check_jogun_H";
			this.Check_jogun_H.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_H.TabIndex = 366;
			this.Check_jogun_H.Text = "사용(실시간)";
			this.Check_jogun_H.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_G
			// 
			this.Check_jogun_G.AutoSize = true;
			this.Check_jogun_G.Location = new System.Drawing.Point(246, 184);
			this.Check_jogun_G.Name = "Check_jogun_G";
			this.Check_jogun_G.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_G.TabIndex = 365;
			this.Check_jogun_G.Text = "사용(실시간)";
			this.Check_jogun_G.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_F
			// 
			this.Check_jogun_F.AutoSize = true;
			this.Check_jogun_F.Location = new System.Drawing.Point(246, 158);
			this.Check_jogun_F.Name = "Check_jogun_F";
			this.Check_jogun_F.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_F.TabIndex = 364;
			this.Check_jogun_F.Text = "사용(실시간)";
			this.Check_jogun_F.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_E
			// 
			this.Check_jogun_E.AutoSize = true;
			this.Check_jogun_E.Location = new System.Drawing.Point(246, 131);
			this.Check_jogun_E.Name = "Check_jogun_E";
			this.Check_jogun_E.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_E.TabIndex = 363;
			this.Check_jogun_E.Text = "사용(실시간)";
			this.Check_jogun_E.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_C
			// 
			this.Check_jogun_C.AutoSize = true;
			this.Check_jogun_C.Location = new System.Drawing.Point(246, 77);
			this.Check_jogun_C.Name = "Check_jogun_C";
			this.Check_jogun_C.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_C.TabIndex = 362;
			this.Check_jogun_C.Text = "사용(실시간)";
			this.Check_jogun_C.UseVisualStyleBackColor = false;
			// 
			// Check_jogun_B
			// 
			this.Check_jogun_B.AutoSize = true;
			this.Check_jogun_B.Location = new System.Drawing.Point(246, 51);
			this.Check_jogun_B.Name = "Check_jogun_B";
			this.Check_jogun_B.Size = new System.Drawing.Size(94, 16);
			this.Check_jogun_B.TabIndex = 361;
			this.Check_jogun_B.Text = "사용(실시간)";
			this.Check_jogun_B.UseVisualStyleBackColor = false;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 266);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(65, 12);
			this.label55.TabIndex = 36;
			this.label55.Text = "[J-미사용]";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(6, 239);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(50, 12);
			this.label56.TabIndex = 35;
			this.label56.Text = "[I-매도]";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 212);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(55, 12);
			this.label57.TabIndex = 34;
			this.label57.Text = "[H-매도]";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(6, 186);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(56, 12);
			this.label61.TabIndex = 33;
			this.label61.Text = "[G-매도]";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(6, 160);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(78, 12);
			this.label44.TabIndex = 32;
			this.label44.Text = "[F-추가매수]";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(6, 133);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(79, 12);
			this.label45.TabIndex = 31;
			this.label45.Text = "[E-추가매수]";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(6, 106);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(79, 12);
			this.label53.TabIndex = 30;
			this.label53.Text = "[D-추가매수]";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(6, 80);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(80, 12);
			this.label43.TabIndex = 29;
			this.label43.Text = "[C-초기매수]";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(6, 53);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(79, 12);
			this.label42.TabIndex = 28;
			this.label42.Text = "[B-초기매수]";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(6, 26);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(79, 12);
			this.label38.TabIndex = 27;
			this.label38.Text = "[A-초기매수]";
			// 
			// set_cond_j_name
			// 
			this.set_cond_j_name.Location = new System.Drawing.Point(86, 261);
			this.set_cond_j_name.Name = "set_cond_j_name";
			this.set_cond_j_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_j_name.TabIndex = 25;
			// 
			// set_cond_i_name
			// 
			this.set_cond_i_name.Location = new System.Drawing.Point(86, 234);
			this.set_cond_i_name.Name = "set_cond_i_name";
			this.set_cond_i_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_i_name.TabIndex = 23;
			// 
			// set_cond_h_name
			// 
			this.set_cond_h_name.Location = new System.Drawing.Point(86, 207);
			this.set_cond_h_name.Name = "set_cond_h_name";
			this.set_cond_h_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_h_name.TabIndex = 21;
			// 
			// set_cond_g_name
			// 
			this.set_cond_g_name.Location = new System.Drawing.Point(86, 181);
			this.set_cond_g_name.Name = "set_cond_g_name";
			this.set_cond_g_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_g_name.TabIndex = 19;
			// 
			// set_cond_f_name
			// 
			this.set_cond_f_name.Location = new System.Drawing.Point(86, 155);
			this.set_cond_f_name.Name = "set_cond_f_name";
			this.set_cond_f_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_f_name.TabIndex = 17;
			// 
			// set_cond_e_name
			// 
			this.set_cond_e_name.Location = new System.Drawing.Point(86, 128);
			this.set_cond_e_name.Name = "set_cond_e_name";
			this.set_cond_e_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_e_name.TabIndex = 15;
			// 
			// set_cond_d_name
			// 
			this.set_cond_d_name.Location = new System.Drawing.Point(86, 101);
			this.set_cond_d_name.Name = "set_cond_d_name";
			this.set_cond_d_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_d_name.TabIndex = 13;
			// 
			// set_cond_c_name
			// 
			this.set_cond_c_name.Location = new System.Drawing.Point(86, 75);
			this.set_cond_c_name.Name = "set_cond_c_name";
			this.set_cond_c_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_c_name.TabIndex = 11;
			// 
			// set_cond_b_name
			// 
			this.set_cond_b_name.Location = new System.Drawing.Point(86, 48);
			this.set_cond_b_name.Name = "set_cond_b_name";
			this.set_cond_b_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_b_name.TabIndex = 9;
			// 
			// set_cond_a_name
			// 
			this.set_cond_a_name.Location = new System.Drawing.Point(86, 21);
			this.set_cond_a_name.Name = "set_cond_a_name";
			this.set_cond_a_name.Size = new System.Drawing.Size(157, 21);
			this.set_cond_a_name.TabIndex = 2;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Controls.Add(this.set_trip_rst_time);
			this.groupBox6.Location = new System.Drawing.Point(3, 188);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(190, 49);
			this.groupBox6.TabIndex = 14;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "통신두절시 재시작 시간";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(110, 25);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(63, 12);
			this.label15.TabIndex = 10;
			this.label15.Text = "초 Ex) 100";
			// 
			// set_trip_rst_time
			// 
			this.set_trip_rst_time.Location = new System.Drawing.Point(8, 22);
			this.set_trip_rst_time.Name = "set_trip_rst_time";
			this.set_trip_rst_time.Size = new System.Drawing.Size(100, 21);
			this.set_trip_rst_time.TabIndex = 2;
			this.set_trip_rst_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.set_limit_ct);
			this.groupBox5.Location = new System.Drawing.Point(3, 135);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(190, 49);
			this.groupBox5.TabIndex = 13;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "보유종목수량";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(110, 25);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(63, 12);
			this.label60.TabIndex = 10;
			this.label60.Text = "개 Ex) 100";
			// 
			// set_limit_ct
			// 
			this.set_limit_ct.Location = new System.Drawing.Point(8, 22);
			this.set_limit_ct.Name = "set_limit_ct";
			this.set_limit_ct.Size = new System.Drawing.Size(100, 21);
			this.set_limit_ct.TabIndex = 2;
			this.set_limit_ct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label31);
			this.groupBox3.Controls.Add(this.set_rst_time);
			this.groupBox3.Location = new System.Drawing.Point(3, 80);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(190, 49);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "지정시간에 재시작";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(125, 27);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(63, 12);
			this.label31.TabIndex = 8;
			this.label31.Text = "Ex) 83000 ";
			// 
			// set_rst_time
			// 
			this.set_rst_time.Location = new System.Drawing.Point(8, 22);
			this.set_rst_time.Name = "set_rst_time";
			this.set_rst_time.Size = new System.Drawing.Size(100, 21);
			this.set_rst_time.TabIndex = 2;
			this.set_rst_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage5.Controls.Add(this.groupBox20);
			this.tabPage5.Controls.Add(this.groupBox10);
			this.tabPage5.Controls.Add(this.groupBox44);
			this.tabPage5.Controls.Add(this.groupBox9);
			this.tabPage5.Controls.Add(this.label12);
			this.tabPage5.Controls.Add(this.groupBox12);
			this.tabPage5.Controls.Add(this.groupBox40);
			this.tabPage5.Controls.Add(this.groupBox43);
			this.tabPage5.Controls.Add(this.groupBox29);
			this.tabPage5.Controls.Add(this.groupBox7);
			this.tabPage5.Controls.Add(this.groupBox4);
			this.tabPage5.Controls.Add(this.groupBox33);
			this.tabPage5.Controls.Add(this.groupBox25);
			this.tabPage5.Controls.Add(this.groupBox24);
			this.tabPage5.Controls.Add(this.groupBox30);
			this.tabPage5.Controls.Add(this.groupBox42);
			this.tabPage5.Controls.Add(this.groupBox11);
			this.tabPage5.Controls.Add(this.groupBox8);
			this.tabPage5.Controls.Add(this.groupBox34);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(1042, 616);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "매수조건";
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.checkBox1);
			this.groupBox20.Location = new System.Drawing.Point(756, 431);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(200, 40);
			this.groupBox20.TabIndex = 396;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "선매도";
			this.groupBox20.Visible = false;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(11, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(160, 16);
			this.checkBox1.TabIndex = 351;
			this.checkBox1.Text = "초기매수 후 선 매도 사용";
			this.checkBox1.UseVisualStyleBackColor = false;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label10);
			this.groupBox10.Controls.Add(this.set_add_buy_time);
			this.groupBox10.Location = new System.Drawing.Point(107, 507);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(94, 52);
			this.groupBox10.TabIndex = 395;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "추가매수       주문유지시간";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(70, 31);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(17, 12);
			this.label10.TabIndex = 338;
			this.label10.Text = "초";
			// 
			// set_add_buy_time
			// 
			this.set_add_buy_time.Location = new System.Drawing.Point(10, 26);
			this.set_add_buy_time.Name = "set_add_buy_time";
			this.set_add_buy_time.Size = new System.Drawing.Size(59, 21);
			this.set_add_buy_time.TabIndex = 337;
			this.set_add_buy_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox44
			// 
			this.groupBox44.Controls.Add(this.Check_each_addmesu_limit_use);
			this.groupBox44.Location = new System.Drawing.Point(773, 256);
			this.groupBox44.Name = "groupBox44";
			this.groupBox44.Size = new System.Drawing.Size(200, 40);
			this.groupBox44.TabIndex = 390;
			this.groupBox44.TabStop = false;
			// 
			// Check_each_addmesu_limit_use
			// 
			this.Check_each_addmesu_limit_use.AutoSize = true;
			this.Check_each_addmesu_limit_use.Location = new System.Drawing.Point(11, 16);
			this.Check_each_addmesu_limit_use.Name = "Check_each_addmesu_limit_use";
			this.Check_each_addmesu_limit_use.Size = new System.Drawing.Size(168, 16);
			this.Check_each_addmesu_limit_use.TabIndex = 351;
			this.Check_each_addmesu_limit_use.Text = "종목별 추가매수 금지 사용";
			this.Check_each_addmesu_limit_use.UseVisualStyleBackColor = false;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.set_buy_cost_max);
			this.groupBox9.Controls.Add(this.set_buy_cost_min);
			this.groupBox9.Controls.Add(this.Check_buy_cost_max_overlimit);
			this.groupBox9.Controls.Add(this.label21);
			this.groupBox9.Controls.Add(this.label20);
			this.groupBox9.Location = new System.Drawing.Point(186, 9);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(153, 94);
			this.groupBox9.TabIndex = 355;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "최소/최대 초기매수금액";
			// 
			// set_buy_cost_max
			// 
			this.set_buy_cost_max.Location = new System.Drawing.Point(35, 45);
			this.set_buy_cost_max.Name = "set_buy_cost_max";
			this.set_buy_cost_max.Size = new System.Drawing.Size(70, 21);
			this.set_buy_cost_max.TabIndex = 314;
			this.set_buy_cost_max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_buy_cost_min
			// 
			this.set_buy_cost_min.Location = new System.Drawing.Point(35, 19);
			this.set_buy_cost_min.Name = "set_buy_cost_min";
			this.set_buy_cost_min.Size = new System.Drawing.Size(70, 21);
			this.set_buy_cost_min.TabIndex = 312;
			this.set_buy_cost_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_buy_cost_max_overlimit
			// 
			this.Check_buy_cost_max_overlimit.AutoSize = true;
			this.Check_buy_cost_max_overlimit.Location = new System.Drawing.Point(28, 72);
			this.Check_buy_cost_max_overlimit.Name = "Check_buy_cost_max_overlimit";
			this.Check_buy_cost_max_overlimit.Size = new System.Drawing.Size(104, 16);
			this.Check_buy_cost_max_overlimit.TabIndex = 364;
			this.Check_buy_cost_max_overlimit.Text = "금액 초과 제한";
			this.Check_buy_cost_max_overlimit.UseVisualStyleBackColor = false;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(5, 24);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(145, 12);
			this.label21.TabIndex = 316;
			this.label21.Text = "최소                   원 이상";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(5, 49);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(145, 12);
			this.label20.TabIndex = 315;
			this.label20.Text = "최대                   원 이하";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.Red;
			this.label12.Location = new System.Drawing.Point(5, 567);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(465, 48);
			this.label12.TabIndex = 394;
			this.label12.Text = "※ 매수(보통가), 매수(시장가) 매수는 수량 계산이 0일경우 무조건 1주씩 매수됩니다.\r\n※ 분할 매수시 계산된 수량이 0인경우 주문 수량에 따라 분할매수 합" +
    "니다.\r\n※ 분할매수(시장가/보통가) 사용시 첫번째 분할 매수만 시장가로 주문합니다.\r\n    (나머지는 보통가로 주문됩니다.)";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.set_add_mesu_cond_f_type_sel);
			this.groupBox12.Controls.Add(this.set_add_mesu_cond_e_type_sel);
			this.groupBox12.Controls.Add(this.set_add_mesu_cond_d_type_sel);
			this.groupBox12.Controls.Add(this.set_buy_f_sel);
			this.groupBox12.Controls.Add(this.set_buy_e_sel);
			this.groupBox12.Controls.Add(this.set_buy_d_sel);
			this.groupBox12.Controls.Add(this.label17);
			this.groupBox12.Controls.Add(this.set_buy_f_rate);
			this.groupBox12.Controls.Add(this.set_buy_e_rate);
			this.groupBox12.Controls.Add(this.label66);
			this.groupBox12.Controls.Add(this.set_buy_d_rate);
			this.groupBox12.Controls.Add(this.set_div_d_percent);
			this.groupBox12.Controls.Add(this.set_div_f_percent);
			this.groupBox12.Controls.Add(this.set_div_e_percent);
			this.groupBox12.Controls.Add(this.label23);
			this.groupBox12.Controls.Add(this.label24);
			this.groupBox12.Controls.Add(this.label37);
			this.groupBox12.Location = new System.Drawing.Point(446, 107);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(550, 89);
			this.groupBox12.TabIndex = 360;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "추가매수(조건식)";
			// 
			// set_add_mesu_cond_f_type_sel
			// 
			this.set_add_mesu_cond_f_type_sel.FormattingEnabled = true;
			this.set_add_mesu_cond_f_type_sel.Items.AddRange(new object[] {
            "분할매수(보통가)",
            "분할매수(시장가/보통가)",
            "매수(보통가)",
            "매수(시장가)"});
			this.set_add_mesu_cond_f_type_sel.Location = new System.Drawing.Point(362, 64);
			this.set_add_mesu_cond_f_type_sel.Name = "set_add_mesu_cond_f_type_sel";
			this.set_add_mesu_cond_f_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_add_mesu_cond_f_type_sel.TabIndex = 396;
			this.set_add_mesu_cond_f_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_add_mesu_cond_e_type_sel
			// 
			this.set_add_mesu_cond_e_type_sel.FormattingEnabled = true;
			this.set_add_mesu_cond_e_type_sel.Items.AddRange(new object[] {
            "분할매수(보통가)",
            "분할매수(시장가/보통가)",
            "매수(보통가)",
            "매수(시장가)"});
			this.set_add_mesu_cond_e_type_sel.Location = new System.Drawing.Point(362, 40);
			this.set_add_mesu_cond_e_type_sel.Name = "set_add_mesu_cond_e_type_sel";
			this.set_add_mesu_cond_e_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_add_mesu_cond_e_type_sel.TabIndex = 395;
			this.set_add_mesu_cond_e_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_add_mesu_cond_d_type_sel
			// 
			this.set_add_mesu_cond_d_type_sel.FormattingEnabled = true;
			this.set_add_mesu_cond_d_type_sel.Items.AddRange(new object[] {
            "분할매수(보통가)",
            "분할매수(시장가/보통가)",
            "매수(보통가)",
            "매수(시장가)"});
			this.set_add_mesu_cond_d_type_sel.Location = new System.Drawing.Point(362, 15);
			this.set_add_mesu_cond_d_type_sel.Name = "set_add_mesu_cond_d_type_sel";
			this.set_add_mesu_cond_d_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_add_mesu_cond_d_type_sel.TabIndex = 386;
			this.set_add_mesu_cond_d_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_buy_f_sel
			// 
			this.set_buy_f_sel.FormattingEnabled = true;
			this.set_buy_f_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_buy_f_sel.Location = new System.Drawing.Point(265, 64);
			this.set_buy_f_sel.Name = "set_buy_f_sel";
			this.set_buy_f_sel.Size = new System.Drawing.Size(48, 20);
			this.set_buy_f_sel.TabIndex = 366;
			this.set_buy_f_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_buy_e_sel
			// 
			this.set_buy_e_sel.FormattingEnabled = true;
			this.set_buy_e_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_buy_e_sel.Location = new System.Drawing.Point(265, 40);
			this.set_buy_e_sel.Name = "set_buy_e_sel";
			this.set_buy_e_sel.Size = new System.Drawing.Size(48, 20);
			this.set_buy_e_sel.TabIndex = 365;
			this.set_buy_e_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_buy_d_sel
			// 
			this.set_buy_d_sel.FormattingEnabled = true;
			this.set_buy_d_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_buy_d_sel.Location = new System.Drawing.Point(265, 15);
			this.set_buy_d_sel.Name = "set_buy_d_sel";
			this.set_buy_d_sel.Size = new System.Drawing.Size(48, 20);
			this.set_buy_d_sel.TabIndex = 362;
			this.set_buy_d_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 38);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(41, 24);
			this.label17.TabIndex = 361;
			this.label17.Text = "보유\r\n수량의";
			// 
			// set_buy_f_rate
			// 
			this.set_buy_f_rate.Location = new System.Drawing.Point(204, 63);
			this.set_buy_f_rate.Name = "set_buy_f_rate";
			this.set_buy_f_rate.Size = new System.Drawing.Size(40, 21);
			this.set_buy_f_rate.TabIndex = 359;
			this.set_buy_f_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// set_buy_e_rate
			// 
			this.set_buy_e_rate.Location = new System.Drawing.Point(204, 39);
			this.set_buy_e_rate.Name = "set_buy_e_rate";
			this.set_buy_e_rate.Size = new System.Drawing.Size(40, 21);
			this.set_buy_e_rate.TabIndex = 358;
			this.set_buy_e_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(245, 20);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(0, 12);
			this.label66.TabIndex = 357;
			// 
			// set_buy_d_rate
			// 
			this.set_buy_d_rate.Location = new System.Drawing.Point(204, 15);
			this.set_buy_d_rate.Name = "set_buy_d_rate";
			this.set_buy_d_rate.Size = new System.Drawing.Size(40, 21);
			this.set_buy_d_rate.TabIndex = 356;
			this.set_buy_d_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// set_div_d_percent
			// 
			this.set_div_d_percent.Location = new System.Drawing.Point(56, 15);
			this.set_div_d_percent.Name = "set_div_d_percent";
			this.set_div_d_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_d_percent.TabIndex = 351;
			this.set_div_d_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_f_percent
			// 
			this.set_div_f_percent.Location = new System.Drawing.Point(56, 63);
			this.set_div_f_percent.Name = "set_div_f_percent";
			this.set_div_f_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_f_percent.TabIndex = 355;
			this.set_div_f_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_e_percent
			// 
			this.set_div_e_percent.Location = new System.Drawing.Point(56, 39);
			this.set_div_e_percent.Name = "set_div_e_percent";
			this.set_div_e_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_e_percent.TabIndex = 354;
			this.set_div_e_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(98, 20);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(447, 12);
			this.label23.TabIndex = 353;
			this.label23.Text = "%를 현재 수익율이           %               일 경우                " +
    "                          (D)";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(98, 44);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(447, 12);
			this.label24.TabIndex = 363;
			this.label24.Text = "%를 현재 수익율이           %               일 경우                " +
    "                          (E)";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(98, 68);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(446, 12);
			this.label37.TabIndex = 364;
			this.label37.Text = "%를 현재 수익율이           %               일 경우                " +
    "                          (F)";
			// 
			// groupBox40
			// 
			this.groupBox40.Controls.Add(this.set_add_mesu2_pamt_rate);
			this.groupBox40.Controls.Add(this.label28);
			this.groupBox40.Controls.Add(this.set_add_mesu2_type_sel);
			this.groupBox40.Controls.Add(this.set_add_mesu2_percent);
			this.groupBox40.Controls.Add(this.label81);
			this.groupBox40.Controls.Add(this.Check_add_mesu2_use);
			this.groupBox40.Controls.Add(this.set_add_mesu2_rate);
			this.groupBox40.Controls.Add(this.label87);
			this.groupBox40.Location = new System.Drawing.Point(446, 200);
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.Size = new System.Drawing.Size(320, 139);
			this.groupBox40.TabIndex = 369;
			this.groupBox40.TabStop = false;
			this.groupBox40.Text = "수익율에 따른 추가매수";
			// 
			// set_add_mesu2_pamt_rate
			// 
			this.set_add_mesu2_pamt_rate.Location = new System.Drawing.Point(255, 26);
			this.set_add_mesu2_pamt_rate.Name = "set_add_mesu2_pamt_rate";
			this.set_add_mesu2_pamt_rate.Size = new System.Drawing.Size(40, 21);
			this.set_add_mesu2_pamt_rate.TabIndex = 389;
			this.set_add_mesu2_pamt_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(59, 31);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(253, 12);
			this.label28.TabIndex = 388;
			this.label28.Text = "매입 금액이 최대매입금액(유동)의             %";
			// 
			// set_add_mesu2_type_sel
			// 
			this.set_add_mesu2_type_sel.FormattingEnabled = true;
			this.set_add_mesu2_type_sel.Items.AddRange(new object[] {
            "분할매수(보통가)",
            "분할매수(시장가/보통가)",
            "매수(보통가)",
            "매수(시장가)"});
			this.set_add_mesu2_type_sel.Location = new System.Drawing.Point(61, 112);
			this.set_add_mesu2_type_sel.Name = "set_add_mesu2_type_sel";
			this.set_add_mesu2_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_add_mesu2_type_sel.TabIndex = 387;
			// 
			// set_add_mesu2_percent
			// 
			this.set_add_mesu2_percent.Location = new System.Drawing.Point(132, 85);
			this.set_add_mesu2_percent.Name = "set_add_mesu2_percent";
			this.set_add_mesu2_percent.Size = new System.Drawing.Size(40, 21);
			this.set_add_mesu2_percent.TabIndex = 377;
			this.set_add_mesu2_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(59, 90);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(139, 12);
			this.label81.TabIndex = 378;
			this.label81.Text = "보유 수량의            %를";
			// 
			// Check_add_mesu2_use
			// 
			this.Check_add_mesu2_use.AutoSize = true;
			this.Check_add_mesu2_use.Location = new System.Drawing.Point(7, 61);
			this.Check_add_mesu2_use.Name = "Check_add_mesu2_use";
			this.Check_add_mesu2_use.Size = new System.Drawing.Size(48, 16);
			this.Check_add_mesu2_use.TabIndex = 323;
			this.Check_add_mesu2_use.Text = "사용";
			this.Check_add_mesu2_use.UseVisualStyleBackColor = false;
			// 
			// set_add_mesu2_rate
			// 
			this.set_add_mesu2_rate.Location = new System.Drawing.Point(196, 57);
			this.set_add_mesu2_rate.Name = "set_add_mesu2_rate";
			this.set_add_mesu2_rate.Size = new System.Drawing.Size(40, 21);
			this.set_add_mesu2_rate.TabIndex = 322;
			this.set_add_mesu2_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(59, 62);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(259, 12);
			this.label87.TabIndex = 318;
			this.label87.Text = "이하이고 현재 수익률이            % 이하인 경우";
			// 
			// groupBox43
			// 
			this.groupBox43.Controls.Add(this.label19);
			this.groupBox43.Controls.Add(this.set_mesu_delay_time);
			this.groupBox43.Location = new System.Drawing.Point(318, 507);
			this.groupBox43.Name = "groupBox43";
			this.groupBox43.Size = new System.Drawing.Size(114, 52);
			this.groupBox43.TabIndex = 389;
			this.groupBox43.TabStop = false;
			this.groupBox43.Text = "매수/추가매수 후 재매수 지연시간";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(79, 31);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(17, 12);
			this.label19.TabIndex = 388;
			this.label19.Text = "초";
			// 
			// set_mesu_delay_time
			// 
			this.set_mesu_delay_time.Location = new System.Drawing.Point(18, 26);
			this.set_mesu_delay_time.Name = "set_mesu_delay_time";
			this.set_mesu_delay_time.Size = new System.Drawing.Size(59, 21);
			this.set_mesu_delay_time.TabIndex = 337;
			this.set_mesu_delay_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.set_today_suikyul_limit_sel);
			this.groupBox29.Controls.Add(this.label83);
			this.groupBox29.Controls.Add(this.Check_today_suikyul_limit_use);
			this.groupBox29.Controls.Add(this.label72);
			this.groupBox29.Controls.Add(this.set_today_suikyul_limit);
			this.groupBox29.Location = new System.Drawing.Point(446, 430);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(304, 63);
			this.groupBox29.TabIndex = 364;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "당일 실현 손익율 연동";
			// 
			// set_today_suikyul_limit_sel
			// 
			this.set_today_suikyul_limit_sel.FormattingEnabled = true;
			this.set_today_suikyul_limit_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_today_suikyul_limit_sel.Location = new System.Drawing.Point(126, 37);
			this.set_today_suikyul_limit_sel.Name = "set_today_suikyul_limit_sel";
			this.set_today_suikyul_limit_sel.Size = new System.Drawing.Size(48, 20);
			this.set_today_suikyul_limit_sel.TabIndex = 363;
			this.set_today_suikyul_limit_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(61, 18);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(185, 12);
			this.label83.TabIndex = 324;
			this.label83.Text = "투자원금대비 당일 실현 손익율이";
			// 
			// Check_today_suikyul_limit_use
			// 
			this.Check_today_suikyul_limit_use.AutoSize = true;
			this.Check_today_suikyul_limit_use.Location = new System.Drawing.Point(10, 30);
			this.Check_today_suikyul_limit_use.Name = "Check_today_suikyul_limit_use";
			this.Check_today_suikyul_limit_use.Size = new System.Drawing.Size(48, 16);
			this.Check_today_suikyul_limit_use.TabIndex = 323;
			this.Check_today_suikyul_limit_use.Text = "사용";
			this.Check_today_suikyul_limit_use.UseVisualStyleBackColor = false;
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(103, 42);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(195, 12);
			this.label72.TabIndex = 318;
			this.label72.Text = "%                일 경우 초기매수금지";
			// 
			// set_today_suikyul_limit
			// 
			this.set_today_suikyul_limit.Location = new System.Drawing.Point(62, 37);
			this.set_today_suikyul_limit.Name = "set_today_suikyul_limit";
			this.set_today_suikyul_limit.Size = new System.Drawing.Size(40, 21);
			this.set_today_suikyul_limit.TabIndex = 316;
			this.set_today_suikyul_limit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			this.set_today_suikyul_limit.Validated += new System.EventHandler(this.set_today_suikyul_limit_Validated);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.set_div_add_mesu5_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu5_1_percent);
			this.groupBox7.Controls.Add(this.Check_div_add_mesu5_use);
			this.groupBox7.Controls.Add(this.label16);
			this.groupBox7.Controls.Add(this.set_div_add_mesu1_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu2_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu3_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu4_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu4_1_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu1_1_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu2_1_percent);
			this.groupBox7.Controls.Add(this.set_div_add_mesu3_1_percent);
			this.groupBox7.Controls.Add(this.Check_div_add_mesu1_use);
			this.groupBox7.Controls.Add(this.Check_div_add_mesu4_use);
			this.groupBox7.Controls.Add(this.Check_div_add_mesu3_use);
			this.groupBox7.Controls.Add(this.Check_div_add_mesu2_use);
			this.groupBox7.Location = new System.Drawing.Point(7, 359);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(433, 141);
			this.groupBox7.TabIndex = 386;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "추가매수(5분할)";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Red;
			this.label14.Location = new System.Drawing.Point(5, 175);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(0, 12);
			this.label14.TabIndex = 392;
			// 
			// set_div_add_mesu5_percent
			// 
			this.set_div_add_mesu5_percent.Location = new System.Drawing.Point(102, 115);
			this.set_div_add_mesu5_percent.Name = "set_div_add_mesu5_percent";
			this.set_div_add_mesu5_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu5_percent.TabIndex = 373;
			this.set_div_add_mesu5_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_add_mesu5_1_percent
			// 
			this.set_div_add_mesu5_1_percent.Location = new System.Drawing.Point(220, 115);
			this.set_div_add_mesu5_1_percent.Name = "set_div_add_mesu5_1_percent";
			this.set_div_add_mesu5_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu5_1_percent.TabIndex = 390;
			this.set_div_add_mesu5_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// Check_div_add_mesu5_use
			// 
			this.Check_div_add_mesu5_use.AutoSize = true;
			this.Check_div_add_mesu5_use.Location = new System.Drawing.Point(57, 119);
			this.Check_div_add_mesu5_use.Name = "Check_div_add_mesu5_use";
			this.Check_div_add_mesu5_use.Size = new System.Drawing.Size(368, 16);
			this.Check_div_add_mesu5_use.TabIndex = 391;
			this.Check_div_add_mesu5_use.Text = "사용           %를 현재가의           % 가격에 다섯번째 분할 매수";
			this.Check_div_add_mesu5_use.UseVisualStyleBackColor = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 66);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 24);
			this.label16.TabIndex = 368;
			this.label16.Text = "주문\r\n수량의";
			// 
			// set_div_add_mesu1_percent
			// 
			this.set_div_add_mesu1_percent.Location = new System.Drawing.Point(102, 15);
			this.set_div_add_mesu1_percent.Name = "set_div_add_mesu1_percent";
			this.set_div_add_mesu1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu1_percent.TabIndex = 367;
			this.set_div_add_mesu1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_add_mesu2_percent
			// 
			this.set_div_add_mesu2_percent.Location = new System.Drawing.Point(102, 39);
			this.set_div_add_mesu2_percent.Name = "set_div_add_mesu2_percent";
			this.set_div_add_mesu2_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu2_percent.TabIndex = 370;
			this.set_div_add_mesu2_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_add_mesu3_percent
			// 
			this.set_div_add_mesu3_percent.Location = new System.Drawing.Point(102, 64);
			this.set_div_add_mesu3_percent.Name = "set_div_add_mesu3_percent";
			this.set_div_add_mesu3_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu3_percent.TabIndex = 371;
			this.set_div_add_mesu3_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_add_mesu4_percent
			// 
			this.set_div_add_mesu4_percent.Location = new System.Drawing.Point(102, 90);
			this.set_div_add_mesu4_percent.Name = "set_div_add_mesu4_percent";
			this.set_div_add_mesu4_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu4_percent.TabIndex = 372;
			this.set_div_add_mesu4_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_add_mesu4_1_percent
			// 
			this.set_div_add_mesu4_1_percent.Location = new System.Drawing.Point(220, 90);
			this.set_div_add_mesu4_1_percent.Name = "set_div_add_mesu4_1_percent";
			this.set_div_add_mesu4_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu4_1_percent.TabIndex = 382;
			this.set_div_add_mesu4_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_add_mesu1_1_percent
			// 
			this.set_div_add_mesu1_1_percent.Location = new System.Drawing.Point(220, 15);
			this.set_div_add_mesu1_1_percent.Name = "set_div_add_mesu1_1_percent";
			this.set_div_add_mesu1_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu1_1_percent.TabIndex = 374;
			this.set_div_add_mesu1_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_add_mesu2_1_percent
			// 
			this.set_div_add_mesu2_1_percent.Location = new System.Drawing.Point(220, 40);
			this.set_div_add_mesu2_1_percent.Name = "set_div_add_mesu2_1_percent";
			this.set_div_add_mesu2_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu2_1_percent.TabIndex = 376;
			this.set_div_add_mesu2_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_add_mesu3_1_percent
			// 
			this.set_div_add_mesu3_1_percent.Location = new System.Drawing.Point(220, 65);
			this.set_div_add_mesu3_1_percent.Name = "set_div_add_mesu3_1_percent";
			this.set_div_add_mesu3_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_add_mesu3_1_percent.TabIndex = 379;
			this.set_div_add_mesu3_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// Check_div_add_mesu1_use
			// 
			this.Check_div_add_mesu1_use.AutoSize = true;
			this.Check_div_add_mesu1_use.Location = new System.Drawing.Point(57, 19);
			this.Check_div_add_mesu1_use.Name = "Check_div_add_mesu1_use";
			this.Check_div_add_mesu1_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_add_mesu1_use.TabIndex = 385;
			this.Check_div_add_mesu1_use.Text = "사용           %를 현재가의           % 가격에 첫번째 분할 매수";
			this.Check_div_add_mesu1_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_add_mesu4_use
			// 
			this.Check_div_add_mesu4_use.AutoSize = true;
			this.Check_div_add_mesu4_use.Location = new System.Drawing.Point(57, 94);
			this.Check_div_add_mesu4_use.Name = "Check_div_add_mesu4_use";
			this.Check_div_add_mesu4_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_add_mesu4_use.TabIndex = 388;
			this.Check_div_add_mesu4_use.Text = "사용           %를 현재가의           % 가격에 네번째 분할 매수";
			this.Check_div_add_mesu4_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_add_mesu3_use
			// 
			this.Check_div_add_mesu3_use.AutoSize = true;
			this.Check_div_add_mesu3_use.Location = new System.Drawing.Point(57, 68);
			this.Check_div_add_mesu3_use.Name = "Check_div_add_mesu3_use";
			this.Check_div_add_mesu3_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_add_mesu3_use.TabIndex = 387;
			this.Check_div_add_mesu3_use.Text = "사용           %를 현재가의           % 가격에 세번째 분할 매수";
			this.Check_div_add_mesu3_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_add_mesu2_use
			// 
			this.Check_div_add_mesu2_use.AutoSize = true;
			this.Check_div_add_mesu2_use.Location = new System.Drawing.Point(57, 43);
			this.Check_div_add_mesu2_use.Name = "Check_div_add_mesu2_use";
			this.Check_div_add_mesu2_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_add_mesu2_use.TabIndex = 386;
			this.Check_div_add_mesu2_use.Text = "사용           %를 현재가의           % 가격에 두번째 분할 매수";
			this.Check_div_add_mesu2_use.UseVisualStyleBackColor = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label62);
			this.groupBox4.Controls.Add(this.set_buy_time);
			this.groupBox4.Location = new System.Drawing.Point(7, 507);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(94, 52);
			this.groupBox4.TabIndex = 352;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "초기매수       주문유지시간";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(70, 31);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(17, 12);
			this.label62.TabIndex = 338;
			this.label62.Text = "초";
			// 
			// set_buy_time
			// 
			this.set_buy_time.Location = new System.Drawing.Point(10, 26);
			this.set_buy_time.Name = "set_buy_time";
			this.set_buy_time.Size = new System.Drawing.Size(59, 21);
			this.set_buy_time.TabIndex = 337;
			this.set_buy_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.label18);
			this.groupBox33.Controls.Add(this.set_ori_mesu_delay_time);
			this.groupBox33.Location = new System.Drawing.Point(207, 507);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(105, 52);
			this.groupBox33.TabIndex = 368;
			this.groupBox33.TabStop = false;
			this.groupBox33.Text = "전량 매도 후 재매수 지연시간";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(79, 32);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(17, 12);
			this.label18.TabIndex = 339;
			this.label18.Text = "초";
			// 
			// set_ori_mesu_delay_time
			// 
			this.set_ori_mesu_delay_time.Location = new System.Drawing.Point(18, 26);
			this.set_ori_mesu_delay_time.Name = "set_ori_mesu_delay_time";
			this.set_ori_mesu_delay_time.Size = new System.Drawing.Size(59, 21);
			this.set_ori_mesu_delay_time.TabIndex = 337;
			this.set_ori_mesu_delay_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.set_add_mesu_stop_stop_time);
			this.groupBox25.Controls.Add(this.label65);
			this.groupBox25.Controls.Add(this.label67);
			this.groupBox25.Controls.Add(this.set_add_mesu_stop_start_time);
			this.groupBox25.Controls.Add(this.Check_add_mesu_stop);
			this.groupBox25.Location = new System.Drawing.Point(773, 200);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(254, 57);
			this.groupBox25.TabIndex = 363;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "추가매수 금지시간";
			// 
			// set_add_mesu_stop_stop_time
			// 
			this.set_add_mesu_stop_stop_time.Location = new System.Drawing.Point(159, 14);
			this.set_add_mesu_stop_stop_time.Name = "set_add_mesu_stop_stop_time";
			this.set_add_mesu_stop_stop_time.Size = new System.Drawing.Size(50, 21);
			this.set_add_mesu_stop_stop_time.TabIndex = 325;
			this.set_add_mesu_stop_stop_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(126, 19);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(113, 12);
			this.label65.TabIndex = 324;
			this.label65.Text = "부터               까지";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(76, 41);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(151, 12);
			this.label67.TabIndex = 323;
			this.label67.Text = "Ex) 90000 부터 153000까지";
			// 
			// set_add_mesu_stop_start_time
			// 
			this.set_add_mesu_stop_start_time.Location = new System.Drawing.Point(74, 14);
			this.set_add_mesu_stop_start_time.Name = "set_add_mesu_stop_start_time";
			this.set_add_mesu_stop_start_time.Size = new System.Drawing.Size(50, 21);
			this.set_add_mesu_stop_start_time.TabIndex = 322;
			this.set_add_mesu_stop_start_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_add_mesu_stop
			// 
			this.Check_add_mesu_stop.AutoSize = true;
			this.Check_add_mesu_stop.Location = new System.Drawing.Point(19, 25);
			this.Check_add_mesu_stop.Name = "Check_add_mesu_stop";
			this.Check_add_mesu_stop.Size = new System.Drawing.Size(48, 16);
			this.Check_add_mesu_stop.TabIndex = 321;
			this.Check_add_mesu_stop.Text = "사용";
			this.Check_add_mesu_stop.UseVisualStyleBackColor = false;
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.set_mesu_stop_stop_time3);
			this.groupBox24.Controls.Add(this.label9);
			this.groupBox24.Controls.Add(this.set_mesu_stop_start_time3);
			this.groupBox24.Controls.Add(this.Check_mesu_stop3);
			this.groupBox24.Controls.Add(this.set_mesu_stop_stop_time2);
			this.groupBox24.Controls.Add(this.label3);
			this.groupBox24.Controls.Add(this.set_mesu_stop_start_time2);
			this.groupBox24.Controls.Add(this.Check_mesu_stop2);
			this.groupBox24.Controls.Add(this.set_mesu_stop_stop_time);
			this.groupBox24.Controls.Add(this.label50);
			this.groupBox24.Controls.Add(this.label63);
			this.groupBox24.Controls.Add(this.set_mesu_stop_start_time);
			this.groupBox24.Controls.Add(this.Check_mesu_stop);
			this.groupBox24.Location = new System.Drawing.Point(186, 107);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(254, 106);
			this.groupBox24.TabIndex = 362;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "초기매수 금지시간";
			// 
			// set_mesu_stop_stop_time3
			// 
			this.set_mesu_stop_stop_time3.Location = new System.Drawing.Point(157, 65);
			this.set_mesu_stop_stop_time3.Name = "set_mesu_stop_stop_time3";
			this.set_mesu_stop_stop_time3.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_stop_time3.TabIndex = 333;
			this.set_mesu_stop_stop_time3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(124, 70);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(113, 12);
			this.label9.TabIndex = 332;
			this.label9.Text = "부터               까지";
			// 
			// set_mesu_stop_start_time3
			// 
			this.set_mesu_stop_start_time3.Location = new System.Drawing.Point(72, 65);
			this.set_mesu_stop_start_time3.Name = "set_mesu_stop_start_time3";
			this.set_mesu_stop_start_time3.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_start_time3.TabIndex = 331;
			this.set_mesu_stop_start_time3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_mesu_stop3
			// 
			this.Check_mesu_stop3.AutoSize = true;
			this.Check_mesu_stop3.Location = new System.Drawing.Point(17, 69);
			this.Check_mesu_stop3.Name = "Check_mesu_stop3";
			this.Check_mesu_stop3.Size = new System.Drawing.Size(48, 16);
			this.Check_mesu_stop3.TabIndex = 330;
			this.Check_mesu_stop3.Text = "사용";
			this.Check_mesu_stop3.UseVisualStyleBackColor = false;
			// 
			// set_mesu_stop_stop_time2
			// 
			this.set_mesu_stop_stop_time2.Location = new System.Drawing.Point(157, 41);
			this.set_mesu_stop_stop_time2.Name = "set_mesu_stop_stop_time2";
			this.set_mesu_stop_stop_time2.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_stop_time2.TabIndex = 329;
			this.set_mesu_stop_stop_time2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(124, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(113, 12);
			this.label3.TabIndex = 328;
			this.label3.Text = "부터               까지";
			// 
			// set_mesu_stop_start_time2
			// 
			this.set_mesu_stop_start_time2.Location = new System.Drawing.Point(72, 41);
			this.set_mesu_stop_start_time2.Name = "set_mesu_stop_start_time2";
			this.set_mesu_stop_start_time2.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_start_time2.TabIndex = 327;
			this.set_mesu_stop_start_time2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_mesu_stop2
			// 
			this.Check_mesu_stop2.AutoSize = true;
			this.Check_mesu_stop2.Location = new System.Drawing.Point(17, 45);
			this.Check_mesu_stop2.Name = "Check_mesu_stop2";
			this.Check_mesu_stop2.Size = new System.Drawing.Size(48, 16);
			this.Check_mesu_stop2.TabIndex = 326;
			this.Check_mesu_stop2.Text = "사용";
			this.Check_mesu_stop2.UseVisualStyleBackColor = false;
			// 
			// set_mesu_stop_stop_time
			// 
			this.set_mesu_stop_stop_time.Location = new System.Drawing.Point(157, 16);
			this.set_mesu_stop_stop_time.Name = "set_mesu_stop_stop_time";
			this.set_mesu_stop_stop_time.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_stop_time.TabIndex = 325;
			this.set_mesu_stop_stop_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(124, 21);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(113, 12);
			this.label50.TabIndex = 324;
			this.label50.Text = "부터               까지";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(70, 90);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(151, 12);
			this.label63.TabIndex = 323;
			this.label63.Text = "Ex) 90000 부터 153000까지";
			// 
			// set_mesu_stop_start_time
			// 
			this.set_mesu_stop_start_time.Location = new System.Drawing.Point(72, 16);
			this.set_mesu_stop_start_time.Name = "set_mesu_stop_start_time";
			this.set_mesu_stop_start_time.Size = new System.Drawing.Size(50, 21);
			this.set_mesu_stop_start_time.TabIndex = 322;
			this.set_mesu_stop_start_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_mesu_stop
			// 
			this.Check_mesu_stop.AutoSize = true;
			this.Check_mesu_stop.Location = new System.Drawing.Point(17, 20);
			this.Check_mesu_stop.Name = "Check_mesu_stop";
			this.Check_mesu_stop.Size = new System.Drawing.Size(48, 16);
			this.Check_mesu_stop.TabIndex = 321;
			this.Check_mesu_stop.Text = "사용";
			this.Check_mesu_stop.UseVisualStyleBackColor = false;
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.Check_kosdaq_jisu_use);
			this.groupBox30.Controls.Add(this.Check_kospi_jisu_use);
			this.groupBox30.Controls.Add(this.set_kosdaq_jisu_sel2);
			this.groupBox30.Controls.Add(this.label74);
			this.groupBox30.Controls.Add(this.set_kospi_jisu_sel2);
			this.groupBox30.Controls.Add(this.set_kosdaq_jisu_rate);
			this.groupBox30.Controls.Add(this.label73);
			this.groupBox30.Controls.Add(this.set_kosdaq_jisu_sel);
			this.groupBox30.Controls.Add(this.set_kospi_jisu_rate);
			this.groupBox30.Controls.Add(this.set_kospi_jisu_sel);
			this.groupBox30.Location = new System.Drawing.Point(446, 348);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(565, 77);
			this.groupBox30.TabIndex = 365;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "지수연동";
			// 
			// Check_kosdaq_jisu_use
			// 
			this.Check_kosdaq_jisu_use.AutoSize = true;
			this.Check_kosdaq_jisu_use.Location = new System.Drawing.Point(6, 52);
			this.Check_kosdaq_jisu_use.Name = "Check_kosdaq_jisu_use";
			this.Check_kosdaq_jisu_use.Size = new System.Drawing.Size(154, 16);
			this.Check_kosdaq_jisu_use.TabIndex = 368;
			this.Check_kosdaq_jisu_use.Text = "KOSDAQ 지수연동 사용";
			this.Check_kosdaq_jisu_use.UseVisualStyleBackColor = false;
			// 
			// Check_kospi_jisu_use
			// 
			this.Check_kospi_jisu_use.AutoSize = true;
			this.Check_kospi_jisu_use.Location = new System.Drawing.Point(6, 23);
			this.Check_kospi_jisu_use.Name = "Check_kospi_jisu_use";
			this.Check_kospi_jisu_use.Size = new System.Drawing.Size(140, 16);
			this.Check_kospi_jisu_use.TabIndex = 367;
			this.Check_kospi_jisu_use.Text = "KOSPI 지수연동 사용";
			this.Check_kospi_jisu_use.UseVisualStyleBackColor = false;
			// 
			// set_kosdaq_jisu_sel2
			// 
			this.set_kosdaq_jisu_sel2.FormattingEnabled = true;
			this.set_kosdaq_jisu_sel2.Items.AddRange(new object[] {
            "전일대비",
            "시가대비",
            "전일or시가대비",
            "전일and시가대비"});
			this.set_kosdaq_jisu_sel2.Location = new System.Drawing.Point(158, 49);
			this.set_kosdaq_jisu_sel2.Name = "set_kosdaq_jisu_sel2";
			this.set_kosdaq_jisu_sel2.Size = new System.Drawing.Size(129, 20);
			this.set_kosdaq_jisu_sel2.TabIndex = 367;
			this.set_kosdaq_jisu_sel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(334, 54);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(95, 12);
			this.label74.TabIndex = 365;
			this.label74.Text = "% 이하로 하락시";
			// 
			// set_kospi_jisu_sel2
			// 
			this.set_kospi_jisu_sel2.FormattingEnabled = true;
			this.set_kospi_jisu_sel2.Items.AddRange(new object[] {
            "전일대비",
            "시가대비",
            "전일or시가대비",
            "전일and시가대비"});
			this.set_kospi_jisu_sel2.Location = new System.Drawing.Point(158, 19);
			this.set_kospi_jisu_sel2.Name = "set_kospi_jisu_sel2";
			this.set_kospi_jisu_sel2.Size = new System.Drawing.Size(129, 20);
			this.set_kospi_jisu_sel2.TabIndex = 366;
			this.set_kospi_jisu_sel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_kosdaq_jisu_rate
			// 
			this.set_kosdaq_jisu_rate.Location = new System.Drawing.Point(293, 49);
			this.set_kosdaq_jisu_rate.Name = "set_kosdaq_jisu_rate";
			this.set_kosdaq_jisu_rate.Size = new System.Drawing.Size(40, 21);
			this.set_kosdaq_jisu_rate.TabIndex = 364;
			this.set_kosdaq_jisu_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(334, 23);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(95, 12);
			this.label73.TabIndex = 365;
			this.label73.Text = "% 이하로 하락시";
			// 
			// set_kosdaq_jisu_sel
			// 
			this.set_kosdaq_jisu_sel.FormattingEnabled = true;
			this.set_kosdaq_jisu_sel.Items.AddRange(new object[] {
            "초기매수정지",
            "추가매수정지",
            "초기/추가매수정지"});
			this.set_kosdaq_jisu_sel.Location = new System.Drawing.Point(429, 49);
			this.set_kosdaq_jisu_sel.Name = "set_kosdaq_jisu_sel";
			this.set_kosdaq_jisu_sel.Size = new System.Drawing.Size(132, 20);
			this.set_kosdaq_jisu_sel.TabIndex = 363;
			this.set_kosdaq_jisu_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_kospi_jisu_rate
			// 
			this.set_kospi_jisu_rate.Location = new System.Drawing.Point(293, 18);
			this.set_kospi_jisu_rate.Name = "set_kospi_jisu_rate";
			this.set_kospi_jisu_rate.Size = new System.Drawing.Size(40, 21);
			this.set_kospi_jisu_rate.TabIndex = 364;
			this.set_kospi_jisu_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// set_kospi_jisu_sel
			// 
			this.set_kospi_jisu_sel.FormattingEnabled = true;
			this.set_kospi_jisu_sel.Items.AddRange(new object[] {
            "초기매수정지",
            "추가매수정지",
            "초기/추가매수정지"});
			this.set_kospi_jisu_sel.Location = new System.Drawing.Point(429, 18);
			this.set_kospi_jisu_sel.Name = "set_kospi_jisu_sel";
			this.set_kospi_jisu_sel.Size = new System.Drawing.Size(132, 20);
			this.set_kospi_jisu_sel.TabIndex = 363;
			this.set_kospi_jisu_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// groupBox42
			// 
			this.groupBox42.Controls.Add(this.label25);
			this.groupBox42.Controls.Add(this.set_mesu_filter_sel);
			this.groupBox42.Controls.Add(this.set_first_mesu_type_sel);
			this.groupBox42.Controls.Add(this.set_first_mesu_sel);
			this.groupBox42.Controls.Add(this.label90);
			this.groupBox42.Controls.Add(this.set_first_mesu_money);
			this.groupBox42.Controls.Add(this.label89);
			this.groupBox42.Controls.Add(this.set_first_mesu_qty);
			this.groupBox42.Location = new System.Drawing.Point(7, 9);
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.Size = new System.Drawing.Size(173, 153);
			this.groupBox42.TabIndex = 370;
			this.groupBox42.TabStop = false;
			this.groupBox42.Text = "초기매수방식";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 130);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(69, 12);
			this.label25.TabIndex = 398;
			this.label25.Text = "종목 필터링";
			// 
			// set_mesu_filter_sel
			// 
			this.set_mesu_filter_sel.FormattingEnabled = true;
			this.set_mesu_filter_sel.Items.AddRange(new object[] {
            "사용안함",
            "지정종목",
            "제외종목"});
			this.set_mesu_filter_sel.Location = new System.Drawing.Point(80, 126);
			this.set_mesu_filter_sel.Name = "set_mesu_filter_sel";
			this.set_mesu_filter_sel.Size = new System.Drawing.Size(87, 20);
			this.set_mesu_filter_sel.TabIndex = 363;
			this.set_mesu_filter_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_first_mesu_type_sel
			// 
			this.set_first_mesu_type_sel.FormattingEnabled = true;
			this.set_first_mesu_type_sel.Items.AddRange(new object[] {
            "분할매수(보통가)",
            "분할매수(시장가/보통가)",
            "매수(보통가)",
            "매수(시장가)"});
			this.set_first_mesu_type_sel.Location = new System.Drawing.Point(7, 100);
			this.set_first_mesu_type_sel.Name = "set_first_mesu_type_sel";
			this.set_first_mesu_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_first_mesu_type_sel.TabIndex = 397;
			this.set_first_mesu_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_first_mesu_sel
			// 
			this.set_first_mesu_sel.FormattingEnabled = true;
			this.set_first_mesu_sel.Items.AddRange(new object[] {
            "수량으로 매수",
            "금액으로 매수"});
			this.set_first_mesu_sel.Location = new System.Drawing.Point(7, 22);
			this.set_first_mesu_sel.Name = "set_first_mesu_sel";
			this.set_first_mesu_sel.Size = new System.Drawing.Size(138, 20);
			this.set_first_mesu_sel.TabIndex = 363;
			this.set_first_mesu_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(71, 76);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(75, 12);
			this.label90.TabIndex = 12;
			this.label90.Text = "원 Ex) 20000";
			// 
			// set_first_mesu_money
			// 
			this.set_first_mesu_money.Location = new System.Drawing.Point(7, 73);
			this.set_first_mesu_money.Name = "set_first_mesu_money";
			this.set_first_mesu_money.Size = new System.Drawing.Size(63, 21);
			this.set_first_mesu_money.TabIndex = 11;
			this.set_first_mesu_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(71, 50);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(57, 12);
			this.label89.TabIndex = 10;
			this.label89.Text = "주 Ex) 10";
			// 
			// set_first_mesu_qty
			// 
			this.set_first_mesu_qty.Location = new System.Drawing.Point(7, 47);
			this.set_first_mesu_qty.Name = "set_first_mesu_qty";
			this.set_first_mesu_qty.Size = new System.Drawing.Size(63, 21);
			this.set_first_mesu_qty.TabIndex = 2;
			this.set_first_mesu_qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.set_div_mesu5_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu5_1_percent);
			this.groupBox11.Controls.Add(this.Check_div_mesu5_use);
			this.groupBox11.Controls.Add(this.label26);
			this.groupBox11.Controls.Add(this.set_div_mesu1_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu2_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu3_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu4_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu4_1_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu1_1_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu2_1_percent);
			this.groupBox11.Controls.Add(this.set_div_mesu3_1_percent);
			this.groupBox11.Controls.Add(this.Check_div_mesu1_use);
			this.groupBox11.Controls.Add(this.Check_div_mesu4_use);
			this.groupBox11.Controls.Add(this.Check_div_mesu3_use);
			this.groupBox11.Controls.Add(this.Check_div_mesu2_use);
			this.groupBox11.Location = new System.Drawing.Point(7, 214);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(433, 141);
			this.groupBox11.TabIndex = 385;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "초기매수(5분할)";
			// 
			// set_div_mesu5_percent
			// 
			this.set_div_mesu5_percent.Location = new System.Drawing.Point(102, 115);
			this.set_div_mesu5_percent.Name = "set_div_mesu5_percent";
			this.set_div_mesu5_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu5_percent.TabIndex = 373;
			this.set_div_mesu5_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_mesu5_1_percent
			// 
			this.set_div_mesu5_1_percent.Location = new System.Drawing.Point(220, 115);
			this.set_div_mesu5_1_percent.Name = "set_div_mesu5_1_percent";
			this.set_div_mesu5_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu5_1_percent.TabIndex = 390;
			this.set_div_mesu5_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// Check_div_mesu5_use
			// 
			this.Check_div_mesu5_use.AutoSize = true;
			this.Check_div_mesu5_use.Location = new System.Drawing.Point(57, 119);
			this.Check_div_mesu5_use.Name = "Check_div_mesu5_use";
			this.Check_div_mesu5_use.Size = new System.Drawing.Size(368, 16);
			this.Check_div_mesu5_use.TabIndex = 391;
			this.Check_div_mesu5_use.Text = "사용           %를 현재가의           % 가격에 다섯번째 분할 매수";
			this.Check_div_mesu5_use.UseVisualStyleBackColor = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(6, 66);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(41, 24);
			this.label26.TabIndex = 368;
			this.label26.Text = "주문\r\n수량의";
			// 
			// set_div_mesu1_percent
			// 
			this.set_div_mesu1_percent.Location = new System.Drawing.Point(102, 15);
			this.set_div_mesu1_percent.Name = "set_div_mesu1_percent";
			this.set_div_mesu1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu1_percent.TabIndex = 367;
			this.set_div_mesu1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_mesu2_percent
			// 
			this.set_div_mesu2_percent.Location = new System.Drawing.Point(102, 39);
			this.set_div_mesu2_percent.Name = "set_div_mesu2_percent";
			this.set_div_mesu2_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu2_percent.TabIndex = 370;
			this.set_div_mesu2_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_mesu3_percent
			// 
			this.set_div_mesu3_percent.Location = new System.Drawing.Point(102, 64);
			this.set_div_mesu3_percent.Name = "set_div_mesu3_percent";
			this.set_div_mesu3_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu3_percent.TabIndex = 371;
			this.set_div_mesu3_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_mesu4_percent
			// 
			this.set_div_mesu4_percent.Location = new System.Drawing.Point(102, 90);
			this.set_div_mesu4_percent.Name = "set_div_mesu4_percent";
			this.set_div_mesu4_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu4_percent.TabIndex = 372;
			this.set_div_mesu4_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_mesu4_1_percent
			// 
			this.set_div_mesu4_1_percent.Location = new System.Drawing.Point(220, 90);
			this.set_div_mesu4_1_percent.Name = "set_div_mesu4_1_percent";
			this.set_div_mesu4_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu4_1_percent.TabIndex = 382;
			this.set_div_mesu4_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_mesu1_1_percent
			// 
			this.set_div_mesu1_1_percent.Location = new System.Drawing.Point(220, 15);
			this.set_div_mesu1_1_percent.Name = "set_div_mesu1_1_percent";
			this.set_div_mesu1_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu1_1_percent.TabIndex = 374;
			this.set_div_mesu1_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_mesu2_1_percent
			// 
			this.set_div_mesu2_1_percent.Location = new System.Drawing.Point(220, 40);
			this.set_div_mesu2_1_percent.Name = "set_div_mesu2_1_percent";
			this.set_div_mesu2_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu2_1_percent.TabIndex = 376;
			this.set_div_mesu2_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_mesu3_1_percent
			// 
			this.set_div_mesu3_1_percent.Location = new System.Drawing.Point(220, 65);
			this.set_div_mesu3_1_percent.Name = "set_div_mesu3_1_percent";
			this.set_div_mesu3_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_mesu3_1_percent.TabIndex = 379;
			this.set_div_mesu3_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// Check_div_mesu1_use
			// 
			this.Check_div_mesu1_use.AutoSize = true;
			this.Check_div_mesu1_use.Location = new System.Drawing.Point(57, 19);
			this.Check_div_mesu1_use.Name = "Check_div_mesu1_use";
			this.Check_div_mesu1_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_mesu1_use.TabIndex = 385;
			this.Check_div_mesu1_use.Text = "사용           %를 현재가의           % 가격에 첫번째 분할 매수";
			this.Check_div_mesu1_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_mesu4_use
			// 
			this.Check_div_mesu4_use.AutoSize = true;
			this.Check_div_mesu4_use.Location = new System.Drawing.Point(57, 94);
			this.Check_div_mesu4_use.Name = "Check_div_mesu4_use";
			this.Check_div_mesu4_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_mesu4_use.TabIndex = 388;
			this.Check_div_mesu4_use.Text = "사용           %를 현재가의           % 가격에 네번째 분할 매수";
			this.Check_div_mesu4_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_mesu3_use
			// 
			this.Check_div_mesu3_use.AutoSize = true;
			this.Check_div_mesu3_use.Location = new System.Drawing.Point(57, 68);
			this.Check_div_mesu3_use.Name = "Check_div_mesu3_use";
			this.Check_div_mesu3_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_mesu3_use.TabIndex = 387;
			this.Check_div_mesu3_use.Text = "사용           %를 현재가의           % 가격에 세번째 분할 매수";
			this.Check_div_mesu3_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_mesu2_use
			// 
			this.Check_div_mesu2_use.AutoSize = true;
			this.Check_div_mesu2_use.Location = new System.Drawing.Point(57, 43);
			this.Check_div_mesu2_use.Name = "Check_div_mesu2_use";
			this.Check_div_mesu2_use.Size = new System.Drawing.Size(356, 16);
			this.Check_div_mesu2_use.TabIndex = 386;
			this.Check_div_mesu2_use.Text = "사용           %를 현재가의           % 가격에 두번째 분할 매수";
			this.Check_div_mesu2_use.UseVisualStyleBackColor = false;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.set_max_mesu_discount_money);
			this.groupBox8.Controls.Add(this.label4);
			this.groupBox8.Controls.Add(this.Check_max_mesu_money_overlimit);
			this.groupBox8.Controls.Add(this.label5);
			this.groupBox8.Controls.Add(this.set_max_mesu_money);
			this.groupBox8.Location = new System.Drawing.Point(345, 9);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(185, 94);
			this.groupBox8.TabIndex = 354;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "종목당 최대매수금액제한";
			// 
			// set_max_mesu_discount_money
			// 
			this.set_max_mesu_discount_money.Location = new System.Drawing.Point(8, 67);
			this.set_max_mesu_discount_money.Name = "set_max_mesu_discount_money";
			this.set_max_mesu_discount_money.Size = new System.Drawing.Size(70, 21);
			this.set_max_mesu_discount_money.TabIndex = 356;
			this.set_max_mesu_discount_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(83, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 12);
			this.label4.TabIndex = 357;
			this.label4.Text = "원 부터 감액";
			// 
			// Check_max_mesu_money_overlimit
			// 
			this.Check_max_mesu_money_overlimit.AutoSize = true;
			this.Check_max_mesu_money_overlimit.Location = new System.Drawing.Point(8, 21);
			this.Check_max_mesu_money_overlimit.Name = "Check_max_mesu_money_overlimit";
			this.Check_max_mesu_money_overlimit.Size = new System.Drawing.Size(104, 16);
			this.Check_max_mesu_money_overlimit.TabIndex = 365;
			this.Check_max_mesu_money_overlimit.Text = "금액 초과 제한";
			this.Check_max_mesu_money_overlimit.UseVisualStyleBackColor = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(82, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(97, 12);
			this.label5.TabIndex = 296;
			this.label5.Text = "원 까지 제한하며";
			// 
			// set_max_mesu_money
			// 
			this.set_max_mesu_money.Location = new System.Drawing.Point(8, 40);
			this.set_max_mesu_money.Name = "set_max_mesu_money";
			this.set_max_mesu_money.Size = new System.Drawing.Size(70, 21);
			this.set_max_mesu_money.TabIndex = 292;
			this.set_max_mesu_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.Check_add_mesu_limit_money_overlimit);
			this.groupBox34.Controls.Add(this.set_add_mesu_limit_ct);
			this.groupBox34.Controls.Add(this.set_add_mesu_limit_money);
			this.groupBox34.Controls.Add(this.Check_add_mesu_limit_money_use);
			this.groupBox34.Controls.Add(this.Check_add_mesu_limit_ct_use);
			this.groupBox34.Location = new System.Drawing.Point(536, 9);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(261, 83);
			this.groupBox34.TabIndex = 368;
			this.groupBox34.TabStop = false;
			// 
			// Check_add_mesu_limit_money_overlimit
			// 
			this.Check_add_mesu_limit_money_overlimit.AutoSize = true;
			this.Check_add_mesu_limit_money_overlimit.Location = new System.Drawing.Point(151, 63);
			this.Check_add_mesu_limit_money_overlimit.Name = "Check_add_mesu_limit_money_overlimit";
			this.Check_add_mesu_limit_money_overlimit.Size = new System.Drawing.Size(104, 16);
			this.Check_add_mesu_limit_money_overlimit.TabIndex = 371;
			this.Check_add_mesu_limit_money_overlimit.Text = "금액 초과 제한";
			this.Check_add_mesu_limit_money_overlimit.UseVisualStyleBackColor = false;
			// 
			// set_add_mesu_limit_ct
			// 
			this.set_add_mesu_limit_ct.Location = new System.Drawing.Point(160, 11);
			this.set_add_mesu_limit_ct.Name = "set_add_mesu_limit_ct";
			this.set_add_mesu_limit_ct.Size = new System.Drawing.Size(77, 21);
			this.set_add_mesu_limit_ct.TabIndex = 337;
			this.set_add_mesu_limit_ct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_add_mesu_limit_money
			// 
			this.set_add_mesu_limit_money.Location = new System.Drawing.Point(160, 37);
			this.set_add_mesu_limit_money.Name = "set_add_mesu_limit_money";
			this.set_add_mesu_limit_money.Size = new System.Drawing.Size(77, 21);
			this.set_add_mesu_limit_money.TabIndex = 337;
			// 
			// Check_add_mesu_limit_money_use
			// 
			this.Check_add_mesu_limit_money_use.AutoSize = true;
			this.Check_add_mesu_limit_money_use.Location = new System.Drawing.Point(6, 42);
			this.Check_add_mesu_limit_money_use.Name = "Check_add_mesu_limit_money_use";
			this.Check_add_mesu_limit_money_use.Size = new System.Drawing.Size(252, 16);
			this.Check_add_mesu_limit_money_use.TabIndex = 339;
			this.Check_add_mesu_limit_money_use.Text = "당일매수금액 제한 사용                      원";
			this.Check_add_mesu_limit_money_use.UseVisualStyleBackColor = false;
			// 
			// Check_add_mesu_limit_ct_use
			// 
			this.Check_add_mesu_limit_ct_use.AutoSize = true;
			this.Check_add_mesu_limit_ct_use.Location = new System.Drawing.Point(6, 14);
			this.Check_add_mesu_limit_ct_use.Name = "Check_add_mesu_limit_ct_use";
			this.Check_add_mesu_limit_ct_use.Size = new System.Drawing.Size(252, 16);
			this.Check_add_mesu_limit_ct_use.TabIndex = 370;
			this.Check_add_mesu_limit_ct_use.Text = "당일매수횟수 제한 사용                      회";
			this.Check_add_mesu_limit_ct_use.UseVisualStyleBackColor = false;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage2.Controls.Add(this.groupBox22);
			this.tabPage2.Controls.Add(this.groupBox31);
			this.tabPage2.Controls.Add(this.groupBox21);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.groupBox41);
			this.tabPage2.Controls.Add(this.groupBox37);
			this.tabPage2.Controls.Add(this.groupBox39);
			this.tabPage2.Controls.Add(this.groupBox36);
			this.tabPage2.Controls.Add(this.groupBox35);
			this.tabPage2.Controls.Add(this.groupBox38);
			this.tabPage2.Controls.Add(this.groupBox14);
			this.tabPage2.Controls.Add(this.groupBox19);
			this.tabPage2.Controls.Add(this.groupBox18);
			this.tabPage2.Controls.Add(this.groupBox17);
			this.tabPage2.Controls.Add(this.groupBox16);
			this.tabPage2.Controls.Add(this.groupBox15);
			this.tabPage2.Controls.Add(this.groupBox13);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1042, 616);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "매도조건";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.Check_each_medo_limit_use);
			this.groupBox22.Location = new System.Drawing.Point(771, 122);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(200, 40);
			this.groupBox22.TabIndex = 376;
			this.groupBox22.TabStop = false;
			// 
			// Check_each_medo_limit_use
			// 
			this.Check_each_medo_limit_use.AutoSize = true;
			this.Check_each_medo_limit_use.Location = new System.Drawing.Point(9, 16);
			this.Check_each_medo_limit_use.Name = "Check_each_medo_limit_use";
			this.Check_each_medo_limit_use.Size = new System.Drawing.Size(144, 16);
			this.Check_each_medo_limit_use.TabIndex = 351;
			this.Check_each_medo_limit_use.Text = "종목별 매도 금지 사용";
			this.Check_each_medo_limit_use.UseVisualStyleBackColor = false;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.set_sell_baserate_top2_type_sel);
			this.groupBox31.Controls.Add(this.label92);
			this.groupBox31.Controls.Add(this.label91);
			this.groupBox31.Controls.Add(this.label86);
			this.groupBox31.Controls.Add(this.set_ts_1_gap);
			this.groupBox31.Controls.Add(this.label85);
			this.groupBox31.Controls.Add(this.set_ts_0_gap);
			this.groupBox31.Controls.Add(this.label84);
			this.groupBox31.Controls.Add(this.sell_baserate_top2);
			this.groupBox31.Location = new System.Drawing.Point(771, 459);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(231, 121);
			this.groupBox31.TabIndex = 371;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "트레일링스탑";
			// 
			// set_sell_baserate_top2_type_sel
			// 
			this.set_sell_baserate_top2_type_sel.FormattingEnabled = true;
			this.set_sell_baserate_top2_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_baserate_top2_type_sel.Location = new System.Drawing.Point(62, 16);
			this.set_sell_baserate_top2_type_sel.Name = "set_sell_baserate_top2_type_sel";
			this.set_sell_baserate_top2_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_baserate_top2_type_sel.TabIndex = 400;
			this.set_sell_baserate_top2_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(212, 70);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(15, 12);
			this.label92.TabIndex = 389;
			this.label92.Text = "%";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(212, 46);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(15, 12);
			this.label91.TabIndex = 388;
			this.label91.Text = "%";
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.ForeColor = System.Drawing.Color.Red;
			this.label86.Location = new System.Drawing.Point(10, 90);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(219, 24);
			this.label86.TabIndex = 378;
			this.label86.Text = "※ 기본 수익율 이상 적용\r\n※ 하락갭은 미사용시 0을 입력해주세요";
			// 
			// set_ts_1_gap
			// 
			this.set_ts_1_gap.Location = new System.Drawing.Point(161, 65);
			this.set_ts_1_gap.Name = "set_ts_1_gap";
			this.set_ts_1_gap.Size = new System.Drawing.Size(50, 21);
			this.set_ts_1_gap.TabIndex = 377;
			this.set_ts_1_gap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			this.set_ts_1_gap.Validated += new System.EventHandler(this.set_ts_1_gap_Validated);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(11, 70);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(144, 12);
			this.label85.TabIndex = 376;
			this.label85.Text = "1% ~ 1.9% 사이의 하락갭";
			// 
			// set_ts_0_gap
			// 
			this.set_ts_0_gap.Location = new System.Drawing.Point(161, 41);
			this.set_ts_0_gap.Name = "set_ts_0_gap";
			this.set_ts_0_gap.Size = new System.Drawing.Size(50, 21);
			this.set_ts_0_gap.TabIndex = 375;
			this.set_ts_0_gap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			this.set_ts_0_gap.Validated += new System.EventHandler(this.set_ts_0_gap_Validated);
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(11, 46);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(144, 12);
			this.label84.TabIndex = 374;
			this.label84.Text = "0% ~ 0.9% 사이의 하락갭";
			// 
			// sell_baserate_top2
			// 
			this.sell_baserate_top2.AutoSize = true;
			this.sell_baserate_top2.Location = new System.Drawing.Point(13, 20);
			this.sell_baserate_top2.Name = "sell_baserate_top2";
			this.sell_baserate_top2.Size = new System.Drawing.Size(48, 16);
			this.sell_baserate_top2.TabIndex = 346;
			this.sell_baserate_top2.Text = "사용";
			this.sell_baserate_top2.UseVisualStyleBackColor = false;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.set_baserate_day);
			this.groupBox21.Location = new System.Drawing.Point(771, 330);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(103, 50);
			this.groupBox21.TabIndex = 370;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "고가기준일자";
			// 
			// set_baserate_day
			// 
			this.set_baserate_day.FormattingEnabled = true;
			this.set_baserate_day.Items.AddRange(new object[] {
            "연일기준",
            "당일기준"});
			this.set_baserate_day.Location = new System.Drawing.Point(15, 20);
			this.set_baserate_day.Name = "set_baserate_day";
			this.set_baserate_day.Size = new System.Drawing.Size(71, 20);
			this.set_baserate_day.TabIndex = 343;
			this.set_baserate_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.Color.Red;
			this.label27.Location = new System.Drawing.Point(6, 565);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(425, 36);
			this.label27.TabIndex = 394;
			this.label27.Text = "※ 분할매도(시장가/보통가) 사용시 첫번째 분할 매도만 시장가로 주문합니다.\r\n    (나머지는 보통가로 주문됩니다.)\r\n※ 분" +
    "할 매도시 계산된 수량이 0인경우 주문 수량에 따라 분할매도 합니다.";
			// 
			// groupBox41
			// 
			this.groupBox41.Controls.Add(this.set_today_suikyul_limit2_type_sel);
			this.groupBox41.Controls.Add(this.set_today_suikyul_limit2_sel);
			this.groupBox41.Controls.Add(this.label94);
			this.groupBox41.Controls.Add(this.Check_today_suikyul_limit2_use);
			this.groupBox41.Controls.Add(this.label95);
			this.groupBox41.Controls.Add(this.set_today_suikyul_limit2);
			this.groupBox41.Location = new System.Drawing.Point(431, 290);
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.Size = new System.Drawing.Size(246, 93);
			this.groupBox41.TabIndex = 375;
			this.groupBox41.TabStop = false;
			this.groupBox41.Text = "당일 실현 손익율 연동";
			// 
			// set_today_suikyul_limit2_type_sel
			// 
			this.set_today_suikyul_limit2_type_sel.FormattingEnabled = true;
			this.set_today_suikyul_limit2_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_today_suikyul_limit2_type_sel.Location = new System.Drawing.Point(61, 64);
			this.set_today_suikyul_limit2_type_sel.Name = "set_today_suikyul_limit2_type_sel";
			this.set_today_suikyul_limit2_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_today_suikyul_limit2_type_sel.TabIndex = 401;
			this.set_today_suikyul_limit2_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_today_suikyul_limit2_sel
			// 
			this.set_today_suikyul_limit2_sel.FormattingEnabled = true;
			this.set_today_suikyul_limit2_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_today_suikyul_limit2_sel.Location = new System.Drawing.Point(127, 38);
			this.set_today_suikyul_limit2_sel.Name = "set_today_suikyul_limit2_sel";
			this.set_today_suikyul_limit2_sel.Size = new System.Drawing.Size(48, 20);
			this.set_today_suikyul_limit2_sel.TabIndex = 363;
			this.set_today_suikyul_limit2_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(59, 19);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(185, 12);
			this.label94.TabIndex = 324;
			this.label94.Text = "투자원금대비 당일 실현 손익율이";
			// 
			// Check_today_suikyul_limit2_use
			// 
			this.Check_today_suikyul_limit2_use.AutoSize = true;
			this.Check_today_suikyul_limit2_use.Location = new System.Drawing.Point(10, 31);
			this.Check_today_suikyul_limit2_use.Name = "Check_today_suikyul_limit2_use";
			this.Check_today_suikyul_limit2_use.Size = new System.Drawing.Size(48, 16);
			this.Check_today_suikyul_limit2_use.TabIndex = 323;
			this.Check_today_suikyul_limit2_use.Text = "사용";
			this.Check_today_suikyul_limit2_use.UseVisualStyleBackColor = false;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(102, 43);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(119, 12);
			this.label95.TabIndex = 318;
			this.label95.Text = "%                일 경우";
			// 
			// set_today_suikyul_limit2
			// 
			this.set_today_suikyul_limit2.Location = new System.Drawing.Point(61, 38);
			this.set_today_suikyul_limit2.Name = "set_today_suikyul_limit2";
			this.set_today_suikyul_limit2.Size = new System.Drawing.Size(40, 21);
			this.set_today_suikyul_limit2.TabIndex = 316;
			this.set_today_suikyul_limit2.Validated += new System.EventHandler(this.set_today_suikyul_limit2_Validated);
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.set_time_cut_type_sel);
			this.groupBox37.Controls.Add(this.Check_time_cut_use);
			this.groupBox37.Controls.Add(this.label93);
			this.groupBox37.Controls.Add(this.set_time_cut);
			this.groupBox37.Location = new System.Drawing.Point(393, 6);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(241, 88);
			this.groupBox37.TabIndex = 374;
			this.groupBox37.TabStop = false;
			this.groupBox37.Text = "지정시간 이후 일괄매도";
			// 
			// set_time_cut_type_sel
			// 
			this.set_time_cut_type_sel.FormattingEnabled = true;
			this.set_time_cut_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_time_cut_type_sel.Location = new System.Drawing.Point(67, 55);
			this.set_time_cut_type_sel.Name = "set_time_cut_type_sel";
			this.set_time_cut_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_time_cut_type_sel.TabIndex = 401;
			this.set_time_cut_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_time_cut_use
			// 
			this.Check_time_cut_use.AutoSize = true;
			this.Check_time_cut_use.Location = new System.Drawing.Point(14, 39);
			this.Check_time_cut_use.Name = "Check_time_cut_use";
			this.Check_time_cut_use.Size = new System.Drawing.Size(48, 16);
			this.Check_time_cut_use.TabIndex = 322;
			this.Check_time_cut_use.Text = "사용";
			this.Check_time_cut_use.UseVisualStyleBackColor = false;
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(147, 31);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(65, 12);
			this.label93.TabIndex = 8;
			this.label93.Text = "Ex) 151500";
			// 
			// set_time_cut
			// 
			this.set_time_cut.Location = new System.Drawing.Point(67, 26);
			this.set_time_cut.Name = "set_time_cut";
			this.set_time_cut.Size = new System.Drawing.Size(72, 21);
			this.set_time_cut.TabIndex = 2;
			this.set_time_cut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.Check_medo_limit_ct_use);
			this.groupBox39.Controls.Add(this.label82);
			this.groupBox39.Controls.Add(this.set_medo_limit_ct);
			this.groupBox39.Location = new System.Drawing.Point(771, 7);
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.Size = new System.Drawing.Size(146, 50);
			this.groupBox39.TabIndex = 369;
			this.groupBox39.TabStop = false;
			this.groupBox39.Text = "당일매도제한횟수";
			// 
			// Check_medo_limit_ct_use
			// 
			this.Check_medo_limit_ct_use.AutoSize = true;
			this.Check_medo_limit_ct_use.Location = new System.Drawing.Point(6, 22);
			this.Check_medo_limit_ct_use.Name = "Check_medo_limit_ct_use";
			this.Check_medo_limit_ct_use.Size = new System.Drawing.Size(48, 16);
			this.Check_medo_limit_ct_use.TabIndex = 370;
			this.Check_medo_limit_ct_use.Text = "사용";
			this.Check_medo_limit_ct_use.UseVisualStyleBackColor = false;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(118, 24);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(17, 12);
			this.label82.TabIndex = 338;
			this.label82.Text = "회";
			// 
			// set_medo_limit_ct
			// 
			this.set_medo_limit_ct.Location = new System.Drawing.Point(58, 19);
			this.set_medo_limit_ct.Name = "set_medo_limit_ct";
			this.set_medo_limit_ct.Size = new System.Drawing.Size(59, 21);
			this.set_medo_limit_ct.TabIndex = 337;
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.set_sonjul_medo_type_sel);
			this.groupBox36.Controls.Add(this.Check_sonjul_medo);
			this.groupBox36.Controls.Add(this.set_sonjul_medo_rate);
			this.groupBox36.Controls.Add(this.set_sonjul_medo_pamt_rate);
			this.groupBox36.Controls.Add(this.label80);
			this.groupBox36.Controls.Add(this.label79);
			this.groupBox36.Location = new System.Drawing.Point(393, 100);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(332, 93);
			this.groupBox36.TabIndex = 364;
			this.groupBox36.TabStop = false;
			this.groupBox36.Text = "손절 매도";
			// 
			// set_sonjul_medo_type_sel
			// 
			this.set_sonjul_medo_type_sel.FormattingEnabled = true;
			this.set_sonjul_medo_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sonjul_medo_type_sel.Location = new System.Drawing.Point(67, 67);
			this.set_sonjul_medo_type_sel.Name = "set_sonjul_medo_type_sel";
			this.set_sonjul_medo_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sonjul_medo_type_sel.TabIndex = 402;
			this.set_sonjul_medo_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_sonjul_medo
			// 
			this.Check_sonjul_medo.AutoSize = true;
			this.Check_sonjul_medo.Location = new System.Drawing.Point(14, 41);
			this.Check_sonjul_medo.Name = "Check_sonjul_medo";
			this.Check_sonjul_medo.Size = new System.Drawing.Size(48, 16);
			this.Check_sonjul_medo.TabIndex = 323;
			this.Check_sonjul_medo.Text = "사용";
			this.Check_sonjul_medo.UseVisualStyleBackColor = false;
			// 
			// set_sonjul_medo_rate
			// 
			this.set_sonjul_medo_rate.Location = new System.Drawing.Point(201, 40);
			this.set_sonjul_medo_rate.Name = "set_sonjul_medo_rate";
			this.set_sonjul_medo_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sonjul_medo_rate.TabIndex = 322;
			this.set_sonjul_medo_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// set_sonjul_medo_pamt_rate
			// 
			this.set_sonjul_medo_pamt_rate.Location = new System.Drawing.Point(262, 15);
			this.set_sonjul_medo_pamt_rate.Name = "set_sonjul_medo_pamt_rate";
			this.set_sonjul_medo_pamt_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sonjul_medo_pamt_rate.TabIndex = 321;
			this.set_sonjul_medo_pamt_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(66, 20);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(253, 12);
			this.label80.TabIndex = 320;
			this.label80.Text = "매입 금액이 최대매입금액(고정)의             %";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(65, 45);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(259, 12);
			this.label79.TabIndex = 318;
			this.label79.Text = "이상이고 현재 수익률이            % 이하인 경우";
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.set_medo_stop_stop_time);
			this.groupBox35.Controls.Add(this.label8);
			this.groupBox35.Controls.Add(this.label78);
			this.groupBox35.Controls.Add(this.set_medo_stop_start_time);
			this.groupBox35.Controls.Add(this.Check_medo_stop);
			this.groupBox35.Location = new System.Drawing.Point(771, 168);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(235, 63);
			this.groupBox35.TabIndex = 363;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "매도 금지시간";
			// 
			// set_medo_stop_stop_time
			// 
			this.set_medo_stop_stop_time.Location = new System.Drawing.Point(149, 15);
			this.set_medo_stop_stop_time.Name = "set_medo_stop_stop_time";
			this.set_medo_stop_stop_time.Size = new System.Drawing.Size(50, 21);
			this.set_medo_stop_stop_time.TabIndex = 325;
			this.set_medo_stop_stop_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(116, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(113, 12);
			this.label8.TabIndex = 324;
			this.label8.Text = "부터               까지";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(67, 44);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(151, 12);
			this.label78.TabIndex = 323;
			this.label78.Text = "Ex) 90000 부터 153000까지";
			// 
			// set_medo_stop_start_time
			// 
			this.set_medo_stop_start_time.Location = new System.Drawing.Point(64, 15);
			this.set_medo_stop_start_time.Name = "set_medo_stop_start_time";
			this.set_medo_stop_start_time.Size = new System.Drawing.Size(50, 21);
			this.set_medo_stop_start_time.TabIndex = 322;
			this.set_medo_stop_start_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_medo_stop
			// 
			this.Check_medo_stop.AutoSize = true;
			this.Check_medo_stop.Location = new System.Drawing.Point(9, 26);
			this.Check_medo_stop.Name = "Check_medo_stop";
			this.Check_medo_stop.Size = new System.Drawing.Size(48, 16);
			this.Check_medo_stop.TabIndex = 321;
			this.Check_medo_stop.Text = "사용";
			this.Check_medo_stop.UseVisualStyleBackColor = false;
			// 
			// groupBox38
			// 
			this.groupBox38.Controls.Add(this.set_each_rate_type_sel);
			this.groupBox38.Controls.Add(this.Check_each_rate_use);
			this.groupBox38.Location = new System.Drawing.Point(771, 62);
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.Size = new System.Drawing.Size(219, 57);
			this.groupBox38.TabIndex = 365;
			this.groupBox38.TabStop = false;
			this.groupBox38.Text = "종목별 목표 수익율 설정";
			// 
			// set_each_rate_type_sel
			// 
			this.set_each_rate_type_sel.FormattingEnabled = true;
			this.set_each_rate_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_each_rate_type_sel.Location = new System.Drawing.Point(53, 23);
			this.set_each_rate_type_sel.Name = "set_each_rate_type_sel";
			this.set_each_rate_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_each_rate_type_sel.TabIndex = 401;
			this.set_each_rate_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_each_rate_use
			// 
			this.Check_each_rate_use.AutoSize = true;
			this.Check_each_rate_use.Location = new System.Drawing.Point(6, 27);
			this.Check_each_rate_use.Name = "Check_each_rate_use";
			this.Check_each_rate_use.Size = new System.Drawing.Size(48, 16);
			this.Check_each_rate_use.TabIndex = 352;
			this.Check_each_rate_use.Text = "사용";
			this.Check_each_rate_use.UseVisualStyleBackColor = false;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.set_sell_baserate_top_type_sel);
			this.groupBox14.Controls.Add(this.set_sell_baserate_topdown);
			this.groupBox14.Controls.Add(this.sell_baserate_top);
			this.groupBox14.Controls.Add(this.label6);
			this.groupBox14.Location = new System.Drawing.Point(771, 384);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(256, 70);
			this.groupBox14.TabIndex = 354;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "고가 하락 매도";
			// 
			// set_sell_baserate_top_type_sel
			// 
			this.set_sell_baserate_top_type_sel.FormattingEnabled = true;
			this.set_sell_baserate_top_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_baserate_top_type_sel.Location = new System.Drawing.Point(60, 44);
			this.set_sell_baserate_top_type_sel.Name = "set_sell_baserate_top_type_sel";
			this.set_sell_baserate_top_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_baserate_top_type_sel.TabIndex = 399;
			this.set_sell_baserate_top_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_sell_baserate_topdown
			// 
			this.set_sell_baserate_topdown.Location = new System.Drawing.Point(115, 17);
			this.set_sell_baserate_topdown.Name = "set_sell_baserate_topdown";
			this.set_sell_baserate_topdown.Size = new System.Drawing.Size(40, 21);
			this.set_sell_baserate_topdown.TabIndex = 322;
			this.set_sell_baserate_topdown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// sell_baserate_top
			// 
			this.sell_baserate_top.AutoSize = true;
			this.sell_baserate_top.Location = new System.Drawing.Point(9, 34);
			this.sell_baserate_top.Name = "sell_baserate_top";
			this.sell_baserate_top.Size = new System.Drawing.Size(48, 16);
			this.sell_baserate_top.TabIndex = 321;
			this.sell_baserate_top.Text = "사용";
			this.sell_baserate_top.UseVisualStyleBackColor = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(59, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(191, 12);
			this.label6.TabIndex = 400;
			this.label6.Text = "고가에서            % 이하로 하락시";
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.set_div_medo5_1_percent);
			this.groupBox19.Controls.Add(this.set_div_medo5_percent);
			this.groupBox19.Controls.Add(this.Check_div_medo5_use);
			this.groupBox19.Controls.Add(this.set_div_medo4_1_percent);
			this.groupBox19.Controls.Add(this.set_div_medo3_1_percent);
			this.groupBox19.Controls.Add(this.set_div_medo2_1_percent);
			this.groupBox19.Controls.Add(this.set_div_medo1_1_percent);
			this.groupBox19.Controls.Add(this.set_div_medo4_percent);
			this.groupBox19.Controls.Add(this.set_div_medo3_percent);
			this.groupBox19.Controls.Add(this.set_div_medo2_percent);
			this.groupBox19.Controls.Add(this.label47);
			this.groupBox19.Controls.Add(this.set_div_medo1_percent);
			this.groupBox19.Controls.Add(this.Check_div_medo1_use);
			this.groupBox19.Controls.Add(this.Check_div_medo2_use);
			this.groupBox19.Controls.Add(this.Check_div_medo3_use);
			this.groupBox19.Controls.Add(this.Check_div_medo4_use);
			this.groupBox19.Location = new System.Drawing.Point(6, 389);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(441, 141);
			this.groupBox19.TabIndex = 359;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "분할 매도(5분할)";
			// 
			// set_div_medo5_1_percent
			// 
			this.set_div_medo5_1_percent.Location = new System.Drawing.Point(232, 110);
			this.set_div_medo5_1_percent.Name = "set_div_medo5_1_percent";
			this.set_div_medo5_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo5_1_percent.TabIndex = 401;
			this.set_div_medo5_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_medo5_percent
			// 
			this.set_div_medo5_percent.Location = new System.Drawing.Point(109, 111);
			this.set_div_medo5_percent.Name = "set_div_medo5_percent";
			this.set_div_medo5_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo5_percent.TabIndex = 341;
			this.set_div_medo5_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_div_medo5_use
			// 
			this.Check_div_medo5_use.AutoSize = true;
			this.Check_div_medo5_use.Location = new System.Drawing.Point(65, 115);
			this.Check_div_medo5_use.Name = "Check_div_medo5_use";
			this.Check_div_medo5_use.Size = new System.Drawing.Size(372, 16);
			this.Check_div_medo5_use.TabIndex = 402;
			this.Check_div_medo5_use.Text = "사용           %를 현재가의            % 가격에 다섯번째 분할 매도";
			this.Check_div_medo5_use.UseVisualStyleBackColor = false;
			// 
			// set_div_medo4_1_percent
			// 
			this.set_div_medo4_1_percent.Location = new System.Drawing.Point(232, 86);
			this.set_div_medo4_1_percent.Name = "set_div_medo4_1_percent";
			this.set_div_medo4_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo4_1_percent.TabIndex = 344;
			this.set_div_medo4_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_medo3_1_percent
			// 
			this.set_div_medo3_1_percent.Location = new System.Drawing.Point(232, 62);
			this.set_div_medo3_1_percent.Name = "set_div_medo3_1_percent";
			this.set_div_medo3_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo3_1_percent.TabIndex = 343;
			this.set_div_medo3_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_medo2_1_percent
			// 
			this.set_div_medo2_1_percent.Location = new System.Drawing.Point(232, 38);
			this.set_div_medo2_1_percent.Name = "set_div_medo2_1_percent";
			this.set_div_medo2_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo2_1_percent.TabIndex = 342;
			this.set_div_medo2_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_medo1_1_percent
			// 
			this.set_div_medo1_1_percent.Location = new System.Drawing.Point(232, 14);
			this.set_div_medo1_1_percent.Name = "set_div_medo1_1_percent";
			this.set_div_medo1_1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo1_1_percent.TabIndex = 341;
			this.set_div_medo1_1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			// 
			// set_div_medo4_percent
			// 
			this.set_div_medo4_percent.Location = new System.Drawing.Point(109, 86);
			this.set_div_medo4_percent.Name = "set_div_medo4_percent";
			this.set_div_medo4_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo4_percent.TabIndex = 340;
			this.set_div_medo4_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_medo3_percent
			// 
			this.set_div_medo3_percent.Location = new System.Drawing.Point(109, 62);
			this.set_div_medo3_percent.Name = "set_div_medo3_percent";
			this.set_div_medo3_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo3_percent.TabIndex = 339;
			this.set_div_medo3_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_div_medo2_percent
			// 
			this.set_div_medo2_percent.Location = new System.Drawing.Point(109, 38);
			this.set_div_medo2_percent.Name = "set_div_medo2_percent";
			this.set_div_medo2_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo2_percent.TabIndex = 338;
			this.set_div_medo2_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(5, 53);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(53, 24);
			this.label47.TabIndex = 336;
			this.label47.Text = "주문가능\r\n수량의";
			// 
			// set_div_medo1_percent
			// 
			this.set_div_medo1_percent.Location = new System.Drawing.Point(109, 14);
			this.set_div_medo1_percent.Name = "set_div_medo1_percent";
			this.set_div_medo1_percent.Size = new System.Drawing.Size(40, 21);
			this.set_div_medo1_percent.TabIndex = 335;
			this.set_div_medo1_percent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// Check_div_medo1_use
			// 
			this.Check_div_medo1_use.AutoSize = true;
			this.Check_div_medo1_use.Location = new System.Drawing.Point(65, 18);
			this.Check_div_medo1_use.Name = "Check_div_medo1_use";
			this.Check_div_medo1_use.Size = new System.Drawing.Size(360, 16);
			this.Check_div_medo1_use.TabIndex = 396;
			this.Check_div_medo1_use.Text = "사용           %를 현재가의            % 가격에 첫번째 분할 매도";
			this.Check_div_medo1_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_medo2_use
			// 
			this.Check_div_medo2_use.AutoSize = true;
			this.Check_div_medo2_use.Location = new System.Drawing.Point(65, 41);
			this.Check_div_medo2_use.Name = "Check_div_medo2_use";
			this.Check_div_medo2_use.Size = new System.Drawing.Size(360, 16);
			this.Check_div_medo2_use.TabIndex = 397;
			this.Check_div_medo2_use.Text = "사용           %를 현재가의            % 가격에 두번째 분할 매도";
			this.Check_div_medo2_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_medo3_use
			// 
			this.Check_div_medo3_use.AutoSize = true;
			this.Check_div_medo3_use.Location = new System.Drawing.Point(65, 65);
			this.Check_div_medo3_use.Name = "Check_div_medo3_use";
			this.Check_div_medo3_use.Size = new System.Drawing.Size(360, 16);
			this.Check_div_medo3_use.TabIndex = 398;
			this.Check_div_medo3_use.Text = "사용           %를 현재가의            % 가격에 세번째 분할 매도";
			this.Check_div_medo3_use.UseVisualStyleBackColor = false;
			// 
			// Check_div_medo4_use
			// 
			this.Check_div_medo4_use.AutoSize = true;
			this.Check_div_medo4_use.Location = new System.Drawing.Point(65, 90);
			this.Check_div_medo4_use.Name = "Check_div_medo4_use";
			this.Check_div_medo4_use.Size = new System.Drawing.Size(360, 16);
			this.Check_div_medo4_use.TabIndex = 399;
			this.Check_div_medo4_use.Text = "사용           %를 현재가의            % 가격에 네번째 분할 매도";
			this.Check_div_medo4_use.UseVisualStyleBackColor = false;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.set_sell_i_type_sel);
			this.groupBox18.Controls.Add(this.set_sell_h_type_sel);
			this.groupBox18.Controls.Add(this.set_sell_g_type_sel);
			this.groupBox18.Controls.Add(this.label13);
			this.groupBox18.Controls.Add(this.label11);
			this.groupBox18.Controls.Add(this.set_sell_i_sel);
			this.groupBox18.Controls.Add(this.label54);
			this.groupBox18.Controls.Add(this.set_sell_h_sel);
			this.groupBox18.Controls.Add(this.label52);
			this.groupBox18.Controls.Add(this.set_sell_g_sel);
			this.groupBox18.Controls.Add(this.set_sell_i_rate);
			this.groupBox18.Controls.Add(this.set_sell_h_rate);
			this.groupBox18.Controls.Add(this.label48);
			this.groupBox18.Controls.Add(this.set_sell_g_rate);
			this.groupBox18.Location = new System.Drawing.Point(6, 289);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(419, 94);
			this.groupBox18.TabIndex = 358;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "조건식 매도";
			// 
			// set_sell_i_type_sel
			// 
			this.set_sell_i_type_sel.FormattingEnabled = true;
			this.set_sell_i_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_i_type_sel.Location = new System.Drawing.Point(217, 65);
			this.set_sell_i_type_sel.Name = "set_sell_i_type_sel";
			this.set_sell_i_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_i_type_sel.TabIndex = 405;
			this.set_sell_i_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_sell_h_type_sel
			// 
			this.set_sell_h_type_sel.FormattingEnabled = true;
			this.set_sell_h_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_h_type_sel.Location = new System.Drawing.Point(217, 41);
			this.set_sell_h_type_sel.Name = "set_sell_h_type_sel";
			this.set_sell_h_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_h_type_sel.TabIndex = 404;
			this.set_sell_h_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_sell_g_type_sel
			// 
			this.set_sell_g_type_sel.FormattingEnabled = true;
			this.set_sell_g_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_g_type_sel.Location = new System.Drawing.Point(217, 18);
			this.set_sell_g_type_sel.Name = "set_sell_g_type_sel";
			this.set_sell_g_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_g_type_sel.TabIndex = 403;
			this.set_sell_g_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(7, 38);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 348;
			this.label13.Text = "수익율이";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 20);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 347;
			this.label11.Text = "현재";
			// 
			// set_sell_i_sel
			// 
			this.set_sell_i_sel.FormattingEnabled = true;
			this.set_sell_i_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_sell_i_sel.Location = new System.Drawing.Point(120, 66);
			this.set_sell_i_sel.Name = "set_sell_i_sel";
			this.set_sell_i_sel.Size = new System.Drawing.Size(48, 20);
			this.set_sell_i_sel.TabIndex = 346;
			this.set_sell_i_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(102, 70);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(292, 12);
			this.label54.TabIndex = 345;
			this.label54.Text = "%              일 경우                                          (I)";
			// 
			// set_sell_h_sel
			// 
			this.set_sell_h_sel.FormattingEnabled = true;
			this.set_sell_h_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_sell_h_sel.Location = new System.Drawing.Point(120, 42);
			this.set_sell_h_sel.Name = "set_sell_h_sel";
			this.set_sell_h_sel.Size = new System.Drawing.Size(48, 20);
			this.set_sell_h_sel.TabIndex = 344;
			this.set_sell_h_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(102, 46);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(297, 12);
			this.label52.TabIndex = 343;
			this.label52.Text = "%              일 경우                                          (H)";
			// 
			// set_sell_g_sel
			// 
			this.set_sell_g_sel.FormattingEnabled = true;
			this.set_sell_g_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_sell_g_sel.Location = new System.Drawing.Point(120, 18);
			this.set_sell_g_sel.Name = "set_sell_g_sel";
			this.set_sell_g_sel.Size = new System.Drawing.Size(48, 20);
			this.set_sell_g_sel.TabIndex = 342;
			this.set_sell_g_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_sell_i_rate
			// 
			this.set_sell_i_rate.Location = new System.Drawing.Point(61, 65);
			this.set_sell_i_rate.Name = "set_sell_i_rate";
			this.set_sell_i_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sell_i_rate.TabIndex = 341;
			this.set_sell_i_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// set_sell_h_rate
			// 
			this.set_sell_h_rate.Location = new System.Drawing.Point(61, 41);
			this.set_sell_h_rate.Name = "set_sell_h_rate";
			this.set_sell_h_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sell_h_rate.TabIndex = 340;
			this.set_sell_h_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(102, 22);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(298, 12);
			this.label48.TabIndex = 339;
			this.label48.Text = "%              일 경우                                          (G)";
			// 
			// set_sell_g_rate
			// 
			this.set_sell_g_rate.Location = new System.Drawing.Point(61, 17);
			this.set_sell_g_rate.Name = "set_sell_g_rate";
			this.set_sell_g_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sell_g_rate.TabIndex = 337;
			this.set_sell_g_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.set_day1_sel2);
			this.groupBox17.Controls.Add(this.set_day1_type_sel);
			this.groupBox17.Controls.Add(this.Check_day1_use);
			this.groupBox17.Controls.Add(this.set_day1_sel);
			this.groupBox17.Controls.Add(this.set_day1_after);
			this.groupBox17.Controls.Add(this.set_day1_rate);
			this.groupBox17.Controls.Add(this.label58);
			this.groupBox17.Location = new System.Drawing.Point(6, 96);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(308, 88);
			this.groupBox17.TabIndex = 357;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "기간매도1";
			// 
			// set_day1_sel2
			// 
			this.set_day1_sel2.FormattingEnabled = true;
			this.set_day1_sel2.Items.AddRange(new object[] {
            "초기",
            "추가"});
			this.set_day1_sel2.Location = new System.Drawing.Point(64, 12);
			this.set_day1_sel2.Name = "set_day1_sel2";
			this.set_day1_sel2.Size = new System.Drawing.Size(48, 20);
			this.set_day1_sel2.TabIndex = 403;
			this.set_day1_sel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_day1_type_sel
			// 
			this.set_day1_type_sel.FormattingEnabled = true;
			this.set_day1_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_day1_type_sel.Location = new System.Drawing.Point(64, 59);
			this.set_day1_type_sel.Name = "set_day1_type_sel";
			this.set_day1_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_day1_type_sel.TabIndex = 400;
			this.set_day1_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_day1_use
			// 
			this.Check_day1_use.AutoSize = true;
			this.Check_day1_use.Location = new System.Drawing.Point(9, 37);
			this.Check_day1_use.Name = "Check_day1_use";
			this.Check_day1_use.Size = new System.Drawing.Size(48, 16);
			this.Check_day1_use.TabIndex = 344;
			this.Check_day1_use.Text = "사용";
			this.Check_day1_use.UseVisualStyleBackColor = false;
			// 
			// set_day1_sel
			// 
			this.set_day1_sel.FormattingEnabled = true;
			this.set_day1_sel.Items.AddRange(new object[] {
            "이상",
            "이하"});
			this.set_day1_sel.Location = new System.Drawing.Point(123, 35);
			this.set_day1_sel.Name = "set_day1_sel";
			this.set_day1_sel.Size = new System.Drawing.Size(48, 20);
			this.set_day1_sel.TabIndex = 343;
			this.set_day1_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_day1_after
			// 
			this.set_day1_after.Location = new System.Drawing.Point(163, 12);
			this.set_day1_after.Name = "set_day1_after";
			this.set_day1_after.Size = new System.Drawing.Size(40, 21);
			this.set_day1_after.TabIndex = 322;
			this.set_day1_after.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// set_day1_rate
			// 
			this.set_day1_rate.Location = new System.Drawing.Point(64, 35);
			this.set_day1_rate.Name = "set_day1_rate";
			this.set_day1_rate.Size = new System.Drawing.Size(40, 21);
			this.set_day1_rate.TabIndex = 321;
			this.set_day1_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress2);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(62, 17);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(225, 36);
			this.label58.TabIndex = 323;
			this.label58.Text = "             매수 후            일 뒤 수익율이\r\n\r\n          %          " +
    "     일 경우";
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.set_sell_base_rate_type_sel);
			this.groupBox16.Controls.Add(this.label51);
			this.groupBox16.Controls.Add(this.set_sell_base_rate);
			this.groupBox16.Location = new System.Drawing.Point(6, 6);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(175, 70);
			this.groupBox16.TabIndex = 356;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "기본 수익율";
			// 
			// set_sell_base_rate_type_sel
			// 
			this.set_sell_base_rate_type_sel.FormattingEnabled = true;
			this.set_sell_base_rate_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_sell_base_rate_type_sel.Location = new System.Drawing.Point(6, 44);
			this.set_sell_base_rate_type_sel.Name = "set_sell_base_rate_type_sel";
			this.set_sell_base_rate_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_sell_base_rate_type_sel.TabIndex = 398;
			this.set_sell_base_rate_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(47, 22);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(83, 12);
			this.label51.TabIndex = 318;
			this.label51.Text = "% 이상일 경우";
			// 
			// set_sell_base_rate
			// 
			this.set_sell_base_rate.Location = new System.Drawing.Point(6, 17);
			this.set_sell_base_rate.Name = "set_sell_base_rate";
			this.set_sell_base_rate.Size = new System.Drawing.Size(40, 21);
			this.set_sell_base_rate.TabIndex = 316;
			this.set_sell_base_rate.TextChanged += new System.EventHandler(this.set_sell_base_rate_TextChanged);
			this.set_sell_base_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress3);
			this.set_sell_base_rate.Validated += new System.EventHandler(this.set_sell_base_rate_Validated);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.set_day2_sel2);
			this.groupBox15.Controls.Add(this.set_day2_type_sel);
			this.groupBox15.Controls.Add(this.Check_day2_use);
			this.groupBox15.Controls.Add(this.set_day2_after);
			this.groupBox15.Controls.Add(this.label59);
			this.groupBox15.Location = new System.Drawing.Point(6, 190);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(308, 70);
			this.groupBox15.TabIndex = 355;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "기간매도2";
			// 
			// set_day2_sel2
			// 
			this.set_day2_sel2.FormattingEnabled = true;
			this.set_day2_sel2.Items.AddRange(new object[] {
            "초기",
            "추가"});
			this.set_day2_sel2.Location = new System.Drawing.Point(65, 18);
			this.set_day2_sel2.Name = "set_day2_sel2";
			this.set_day2_sel2.Size = new System.Drawing.Size(48, 20);
			this.set_day2_sel2.TabIndex = 404;
			this.set_day2_sel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// set_day2_type_sel
			// 
			this.set_day2_type_sel.FormattingEnabled = true;
			this.set_day2_type_sel.Items.AddRange(new object[] {
            "분할매도(보통가)",
            "분할매도(시장가/보통가)",
            "매도(보통가)",
            "매도(시장가)"});
			this.set_day2_type_sel.Location = new System.Drawing.Point(136, 42);
			this.set_day2_type_sel.Name = "set_day2_type_sel";
			this.set_day2_type_sel.Size = new System.Drawing.Size(160, 20);
			this.set_day2_type_sel.TabIndex = 399;
			this.set_day2_type_sel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress_stop);
			// 
			// Check_day2_use
			// 
			this.Check_day2_use.AutoSize = true;
			this.Check_day2_use.Location = new System.Drawing.Point(9, 31);
			this.Check_day2_use.Name = "Check_day2_use";
			this.Check_day2_use.Size = new System.Drawing.Size(48, 16);
			this.Check_day2_use.TabIndex = 327;
			this.Check_day2_use.Text = "사용";
			this.Check_day2_use.UseVisualStyleBackColor = false;
			// 
			// set_day2_after
			// 
			this.set_day2_after.Location = new System.Drawing.Point(163, 18);
			this.set_day2_after.Name = "set_day2_after";
			this.set_day2_after.Size = new System.Drawing.Size(40, 21);
			this.set_day2_after.TabIndex = 324;
			this.set_day2_after.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(63, 23);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(241, 36);
			this.label59.TabIndex = 325;
			this.label59.Text = "             매수 후            일 뒤 기본 수익률\r\n\r\n이상일 경우";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label64);
			this.groupBox13.Controls.Add(this.set_sell_time);
			this.groupBox13.Location = new System.Drawing.Point(771, 236);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(94, 52);
			this.groupBox13.TabIndex = 353;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "매도             주문유지시간";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(71, 32);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(17, 12);
			this.label64.TabIndex = 328;
			this.label64.Text = "초";
			// 
			// set_sell_time
			// 
			this.set_sell_time.Location = new System.Drawing.Point(9, 27);
			this.set_sell_time.Name = "set_sell_time";
			this.set_sell_time.Size = new System.Drawing.Size(59, 21);
			this.set_sell_time.TabIndex = 327;
			this.set_sell_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_keypress);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(1, 488);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(200, 80);
			this.button2.TabIndex = 15;
			this.button2.Text = "설정파일 저장\r\n";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(1, 570);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(200, 80);
			this.button3.TabIndex = 15;
			this.button3.Text = "설정파일 불러오기";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1254, 654);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.Text = "시스템설정";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
			this.Load += new System.EventHandler(this.Form2_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox45.ResumeLayout(false);
			this.groupBox45.PerformLayout();
			this.groupBox32.ResumeLayout(false);
			this.groupBox32.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox44.ResumeLayout(false);
			this.groupBox44.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox40.ResumeLayout(false);
			this.groupBox40.PerformLayout();
			this.groupBox43.ResumeLayout(false);
			this.groupBox43.PerformLayout();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox33.ResumeLayout(false);
			this.groupBox33.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.groupBox42.ResumeLayout(false);
			this.groupBox42.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox34.ResumeLayout(false);
			this.groupBox34.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox41.ResumeLayout(false);
			this.groupBox41.PerformLayout();
			this.groupBox37.ResumeLayout(false);
			this.groupBox37.PerformLayout();
			this.groupBox39.ResumeLayout(false);
			this.groupBox39.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBox38.ResumeLayout(false);
			this.groupBox38.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
