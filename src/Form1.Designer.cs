namespace Kiwoom_auto
{
	partial class Form1
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.axKHOpenAPI = new AxKHOpenAPILib.AxKHOpenAPI();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button_login = new System.Windows.Forms.Button();
			this.button_setting = new System.Windows.Forms.Button();
			this.button_stock = new System.Windows.Forms.Button();
			this.button_start = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// axKHOpenAPI
			// 
			this.axKHOpenAPI.Location = new System.Drawing.Point(0, 0);
			this.axKHOpenAPI.Name = "axKHOpenAPI";
			this.axKHOpenAPI.Size = new System.Drawing.Size(10, 10);
			this.axKHOpenAPI.TabIndex = 0;
			this.axKHOpenAPI.OnEventConnect += new AxKHOpenAPILib._DKHOpenAPIEvents_OnEventConnectEventHandler(this.axKHOpenAPI_OnEventConnect);
			this.axKHOpenAPI.OnReceiveTrData += new AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveTrDataEventHandler(this.axKHOpenAPI_OnReceiveTrData);
			this.axKHOpenAPI.OnReceiveRealData += new AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveRealDataEventHandler(this.axKHOpenAPI_OnReceiveRealData);
			this.axKHOpenAPI.OnReceiveChejanData += new AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveChejanDataEventHandler(this.axKHOpenAPI_OnReceiveChejanData);
			this.axKHOpenAPI.OnReceiveConditionVer += new AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveConditionVerEventHandler(this.axKHOpenAPI_OnReceiveConditionVer);
			this.axKHOpenAPI.OnReceiveRealCondition += new AxKHOpenAPILib._DKHOpenAPIEvents_OnReceiveRealConditionEventHandler(this.axKHOpenAPI_OnReceiveRealCondition);
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(12, 118);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(960, 170);
			this.richTextBox1.TabIndex = 5;
			this.richTextBox1.Text = "";
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column0,
			this.Column1,
			this.Column2,
			this.Column3,
			this.Column4,
			this.Column5,
			this.Column6,
			this.Column7,
			this.Column8,
			this.Column9,
			this.Column10,
			this.Column11,
			this.Column12});
			this.dataGridView2.Location = new System.Drawing.Point(12, 50);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.Size = new System.Drawing.Size(960, 60);
			this.dataGridView2.TabIndex = 4;
			// 
			// Column0 ~ Column12 : db_pyungga 가 1, 2, 4, 5, 6, 7, 12 번 칸을 채운다
			// 
			this.Column0.HeaderText = "투자원금";
			this.Column0.Name = "Column0";
			this.Column0.Width = 80;
			this.Column1.HeaderText = "추정자산";
			this.Column1.Name = "Column1";
			this.Column1.Width = 80;
			this.Column2.HeaderText = "자산수익율";
			this.Column2.Name = "Column2";
			this.Column2.Width = 70;
			this.Column3.HeaderText = "예수금";
			this.Column3.Name = "Column3";
			this.Column3.Width = 80;
			this.Column4.HeaderText = "총매입";
			this.Column4.Name = "Column4";
			this.Column4.Width = 80;
			this.Column5.HeaderText = "총평가";
			this.Column5.Name = "Column5";
			this.Column5.Width = 80;
			this.Column6.HeaderText = "평가손익";
			this.Column6.Name = "Column6";
			this.Column6.Width = 70;
			this.Column7.HeaderText = "수익율";
			this.Column7.Name = "Column7";
			this.Column7.Width = 60;
			this.Column8.HeaderText = "KOSPI";
			this.Column8.Name = "Column8";
			this.Column8.Width = 60;
			this.Column9.HeaderText = "KOSDAQ";
			this.Column9.Name = "Column9";
			this.Column9.Width = 60;
			this.Column10.HeaderText = "계좌";
			this.Column10.Name = "Column10";
			this.Column10.Width = 90;
			this.Column11.HeaderText = "자동매매";
			this.Column11.Name = "Column11";
			this.Column11.Width = 60;
			this.Column12.HeaderText = "보유종목";
			this.Column12.Name = "Column12";
			this.Column12.Width = 70;
			// 
			// button_login
			// 
			this.button_login.Location = new System.Drawing.Point(12, 12);
			this.button_login.Name = "button_login";
			this.button_login.Size = new System.Drawing.Size(100, 30);
			this.button_login.TabIndex = 0;
			this.button_login.Text = "로그인";
			this.button_login.UseVisualStyleBackColor = true;
			this.button_login.Click += new System.EventHandler(this.button_login_Click);
			// 
			// button_setting
			// 
			this.button_setting.Location = new System.Drawing.Point(118, 12);
			this.button_setting.Name = "button_setting";
			this.button_setting.Size = new System.Drawing.Size(100, 30);
			this.button_setting.TabIndex = 1;
			this.button_setting.Text = "시스템 설정";
			this.button_setting.UseVisualStyleBackColor = true;
			this.button_setting.Click += new System.EventHandler(this.button_setting_Click);
			// 
			// button_stock
			// 
			this.button_stock.Location = new System.Drawing.Point(224, 12);
			this.button_stock.Name = "button_stock";
			this.button_stock.Size = new System.Drawing.Size(100, 30);
			this.button_stock.TabIndex = 2;
			this.button_stock.Text = "종목 설정";
			this.button_stock.UseVisualStyleBackColor = true;
			this.button_stock.Click += new System.EventHandler(this.button_stock_Click);
			// 
			// button_start
			// 
			this.button_start.Location = new System.Drawing.Point(330, 12);
			this.button_start.Name = "button_start";
			this.button_start.Size = new System.Drawing.Size(120, 30);
			this.button_start.TabIndex = 3;
			this.button_start.Text = "자동매매 시작";
			this.button_start.UseVisualStyleBackColor = true;
			this.button_start.Click += new System.EventHandler(this.button_start_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 300);
			this.Controls.Add(this.axKHOpenAPI);
			this.Controls.Add(this.button_login);
			this.Controls.Add(this.button_setting);
			this.Controls.Add(this.button_stock);
			this.Controls.Add(this.button_start);
			this.Controls.Add(this.dataGridView2);
			this.Controls.Add(this.richTextBox1);
			this.Name = "Form1";
			this.Text = "자동매매";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public AxKHOpenAPILib.AxKHOpenAPI axKHOpenAPI;
		public System.Windows.Forms.RichTextBox richTextBox1;
		public System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
		private System.Windows.Forms.Button button_login;
		private System.Windows.Forms.Button button_setting;
		private System.Windows.Forms.Button button_stock;
		private System.Windows.Forms.Button button_start;
		private System.Windows.Forms.Timer timer1;
	}
}
