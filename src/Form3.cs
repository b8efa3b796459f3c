/*
 * Edits the stock master table setting.mxdb.ds.Tables[4], which the grid shows directly, and
 * mirrors each edit to the database through setting.mxdb. Selecting a row copies it into the edit
 * controls and remembers its code in ori_shcode; add keys on the typed code, while modify and
 * delete key on ori_shcode. Each button writes the database first and then the DataTable, whose
 * c1/c2 cells hold "편입" or "미편입" while the database calls get 1 or 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    /// <summary>
    /// 종목 설정: 종목 마스터(ds.Tables[4])의 지정종목(c1), 제외종목(c2) 표시를 추가, 수정, 삭제한다.
    /// MESU_FILTER_SEL 의 "지정종목"은 c1 이 편입인 종목만 사고, "제외종목"은 c2 가 편입인 종목을 사지 않는다.
    /// </summary>
    public partial class Form3 : Form
    {
        /// <summary>
        /// Code of the row last selected; modify and delete find their row by it, so typing a new
        /// code and pressing modify renames that row.
        /// </summary>
        string ori_shcode = ""; // 선택한 종목의 원래 코드

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // The grid shares this DataTable, so rows the buttons add or remove show without
            // rebinding.
            dataGridView1.DataSource = setting.mxdb.ds.Tables[4];
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.Visible = column.Name == "shcode" || column.Name == "hname" || column.Name == "c1" || column.Name == "c2";
            }
            dataGridView1.Columns["shcode"].HeaderText = "종목코드";
            dataGridView1.Columns["hname"].HeaderText = "종목명";
            dataGridView1.Columns["c1"].HeaderText = "지정종목";
            dataGridView1.Columns["c2"].HeaderText = "제외종목";
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || !(dataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return;
            }
            DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            ori_shcode = row["shcode"].ToString();
            set_shcode.Text = ori_shcode;
            set_hname.Text = row["hname"].ToString();
            // Only the exact text "편입" checks a box; "미편입" or an empty or null cell leaves it
            // unchecked.
            Check_c1.Checked = row["c1"].ToString() == "편입";
            Check_c2.Checked = row["c2"].ToString() == "편입";
        }

        // 종목코드가 비어 있으면 거절하고, 종목명이 비어 있으면 종목 마스터에서 채운다
        private bool input_check()
        {
            // The trimmed code is written back so the duplicate check, the stored row and the
            // database all use the same text.
            set_shcode.Text = set_shcode.Text.Trim();
            if (set_shcode.Text == "")
            {
                MessageBox.Show("종목코드가 입력되지 않았습니다.");
                set_shcode.Focus();
                return false;
            }
            if (set_hname.Text.Trim() == "")
            {
                // Blank names come from the database, then from the API master; if both give ""
                // the name stays blank and input still passes.
                set_hname.Text = setting.mxdb.db2_select_1833(set_shcode.Text);
                if (set_hname.Text == "")
                {
                    set_hname.Text = setting.mxdb.mfMain.axKHOpenAPI.GetMasterCodeName(set_shcode.Text);
                }
            }
            return true;
        }

        private void row_set(DataRow row)
        {
            row["shcode"] = set_shcode.Text;
            row["hname"] = set_hname.Text;
            row["c1"] = Check_c1.Checked ? "편입" : "미편입";
            row["c2"] = Check_c2.Checked ? "편입" : "미편입";
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            if (!input_check())
            {
                return;
            }
            if (setting.mxdb.ds.Tables[4].Rows.Find(set_shcode.Text) != null)
            {
                MessageBox.Show("이미 등록된 종목입니다.");
                return;
            }
            // The database is written before the row is added, so if this call throws the table is
            // left unchanged.
            setting.mxdb.db_update_add_filter(set_shcode.Text, set_hname.Text, Check_c1.Checked ? 1 : 0, Check_c2.Checked ? 1 : 0);
            DataRow row = setting.mxdb.ds.Tables[4].NewRow();
            row_set(row);
            setting.mxdb.ds.Tables[4].Rows.Add(row);
            Log.WriteLine(true, set_shcode.Text + "_" + set_hname.Text + " 종목 추가");
        }

        private void button_modify_Click(object sender, EventArgs e)
        {
            // The selected row is looked up before validation, so with nothing selected the user
            // sees this message rather than a code error.
            DataRow row = setting.mxdb.ds.Tables[4].Rows.Find(ori_shcode);
            if (row == null)
            {
                MessageBox.Show("수정할 종목을 선택해 주세요.");
                return;
            }
            if (!input_check())
            {
                return;
            }
            setting.mxdb.db_update_modify_filter(ori_shcode, set_shcode.Text, set_hname.Text, Check_c1.Checked ? 1 : 0, Check_c2.Checked ? 1 : 0);
            row_set(row);
            // Keeps the key in step with the renamed row so a following modify or delete finds it.
            ori_shcode = set_shcode.Text;
            Log.WriteLine(true, set_shcode.Text + "_" + set_hname.Text + " 종목 수정");
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            DataRow row = setting.mxdb.ds.Tables[4].Rows.Find(ori_shcode);
            if (row == null)
            {
                MessageBox.Show("삭제할 종목을 선택해 주세요.");
                return;
            }
            setting.mxdb.db_update_delete_filter(ori_shcode);
            setting.mxdb.ds.Tables[4].Rows.Remove(row);
            Log.WriteLine(true, ori_shcode + " 종목 삭제");
            ori_shcode = "";
        }

        // 닫으면 숨기기만 한다 (Form2 와 같이)
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }
    }
}
