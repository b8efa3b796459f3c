namespace Kiwoom_auto
{
	partial class Form3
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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.set_shcode = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.set_hname = new System.Windows.Forms.TextBox();
			this.Check_c1 = new System.Windows.Forms.CheckBox();
			this.Check_c2 = new System.Windows.Forms.CheckBox();
			this.button_add = new System.Windows.Forms.Button();
			this.button_modify = new System.Windows.Forms.Button();
			this.button_delete = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(360, 400);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(384, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "종목코드";
			// 
			// set_shcode
			// 
			this.set_shcode.Location = new System.Drawing.Point(450, 14);
			this.set_shcode.Name = "set_shcode";
			this.set_shcode.Size = new System.Drawing.Size(120, 21);
			this.set_shcode.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(384, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "종목명";
			// 
			// set_hname
			// 
			this.set_hname.Location = new System.Drawing.Point(450, 44);
			this.set_hname.Name = "set_hname";
			this.set_hname.Size = new System.Drawing.Size(120, 21);
			this.set_hname.TabIndex = 4;
			// 
			// Check_c1
			// 
			this.Check_c1.AutoSize = true;
			this.Check_c1.Location = new System.Drawing.Point(386, 78);
			this.Check_c1.Name = "Check_c1";
			this.Check_c1.Size = new System.Drawing.Size(100, 16);
			this.Check_c1.TabIndex = 5;
			this.Check_c1.Text = "지정종목 편입";
			this.Check_c1.UseVisualStyleBackColor = true;
			// 
			// Check_c2
			// 
			this.Check_c2.AutoSize = true;
			this.Check_c2.Location = new System.Drawing.Point(386, 102);
			this.Check_c2.Name = "Check_c2";
			this.Check_c2.Size = new System.Drawing.Size(100, 16);
			this.Check_c2.TabIndex = 6;
			this.Check_c2.Text = "제외종목 편입";
			this.Check_c2.UseVisualStyleBackColor = true;
			// 
			// button_add
			// 
			this.button_add.Location = new System.Drawing.Point(386, 132);
			this.button_add.Name = "button_add";
			this.button_add.Size = new System.Drawing.Size(60, 28);
			this.button_add.TabIndex = 7;
			this.button_add.Text = "추가";
			this.button_add.UseVisualStyleBackColor = true;
			this.button_add.Click += new System.EventHandler(this.button_add_Click);
			// 
			// button_modify
			// 
			this.button_modify.Location = new System.Drawing.Point(450, 132);
			this.button_modify.Name = "button_modify";
			this.button_modify.Size = new System.Drawing.Size(60, 28);
			this.button_modify.TabIndex = 8;
			this.button_modify.Text = "수정";
			this.button_modify.UseVisualStyleBackColor = true;
			this.button_modify.Click += new System.EventHandler(this.button_modify_Click);
			// 
			// button_delete
			// 
			this.button_delete.Location = new System.Drawing.Point(514, 132);
			this.button_delete.Name = "button_delete";
			this.button_delete.Size = new System.Drawing.Size(60, 28);
			this.button_delete.TabIndex = 9;
			this.button_delete.Text = "삭제";
			this.button_delete.UseVisualStyleBackColor = true;
			this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
			// 
			// Form3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(590, 424);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.set_shcode);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.set_hname);
			this.Controls.Add(this.Check_c1);
			this.Controls.Add(this.Check_c2);
			this.Controls.Add(this.button_add);
			this.Controls.Add(this.button_modify);
			this.Controls.Add(this.button_delete);
			this.Name = "Form3";
			this.Text = "종목 설정";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
			this.Load += new System.EventHandler(this.Form3_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox set_shcode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox set_hname;
		private System.Windows.Forms.CheckBox Check_c1;
		private System.Windows.Forms.CheckBox Check_c2;
		private System.Windows.Forms.Button button_add;
		private System.Windows.Forms.Button button_modify;
		private System.Windows.Forms.Button button_delete;
	}
}
