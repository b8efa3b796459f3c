/*
 * Event handlers for a settings form. Key filters limit what numeric text boxes accept, and
 * Validated handlers round their values once focus leaves. Two buttons export the per-user config
 * file or import one over it. A successful import sets setting.rst_chk and closes the form.
 * Form2_FormClosing reads that flag: without it, closing only hides the form and reloads it; with
 * it, login state is reset for a restart and Form2_FormClosed then disposes setting.form3.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

namespace Kiwoom_auto
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Setting Handled drops the typed character, so only digits and backspace get through and
        /// just unsigned whole numbers can be typed.
        /// </summary>
        private void num_keypress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        private void num_keypress2(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace, '-' and '.', so signed decimals can be typed. Pasted text
            // is not filtered here.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '-' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Like num_keypress2 but without '-', so unsigned decimals such as "12.5" can be typed. A
        /// second '.' is still accepted here and only fails later when the text is parsed.
        /// </summary>
        private void num_keypress3(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Swallows every typed character, so the box can't be edited from the keyboard.
        /// </summary>
        private void num_keypress_stop(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FileInfo origfi;
            SaveFileDialog dlg;
            dlg = new SaveFileDialog();
            // The source is the exe's per-user roaming-and-local config file, which is offered for
            // saving only if it exists on disk.
            string configpath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

            origfi = new FileInfo(configpath);
            dlg.FileName = "파일명";
            dlg.Filter = "config 파일(*.config)|*.config";

            if (File.Exists(configpath))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // CopyTo overwrites an existing target. Saving onto the config file itself
                    // leaves it as it is (a copy onto itself would empty it).
                    if (origfi.FullName != Path.GetFullPath(dlg.FileName))
                    {
                        origfi.CopyTo(dlg.FileName, true);
                    }
                    MessageBox.Show("설정 파일이 저장 되었습니다.");
                }
            }
            else
            {
                MessageBox.Show("설정 파일이 존재하지 않습니다.");
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg;
            dlg = new OpenFileDialog();
            string configpath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            FileInfo change;

            // The config folder is created first because CopyTo into a directory that doesn't
            // exist throws.
            DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(configpath));
            if (di.Exists == false)
            {
                di.Create();
            }

            // The dialog starts in the application folder, not the config folder.
            dlg.InitialDirectory = Application.StartupPath;
            dlg.Filter = "config 파일(*.config)|*.config";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                change = new FileInfo(dlg.FileName);
                // CopyTo opens the chosen file before it overwrites the current user config, so a
                // file that can't be read leaves the settings as they were. Choosing the config
                // file itself changes nothing (a copy onto itself would empty it).
                try
                {
                    if (change.FullName != Path.GetFullPath(configpath))
                    {
                        change.CopyTo(configpath, true);
                    }
                }
                catch
                {
                    MessageBox.Show("설정파일이 변경되지 않았습니다.");
                    return;
                }
                MessageBox.Show("설정파일이 변경되었습니다.");
                // The flag must be set before Close, so that Form2_FormClosing lets the form
                // really close instead of hiding it.
                setting.rst_chk = true;
                Close();
            }
        }


        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs only when Form2_FormClosing did not cancel the close, which happens only
            // after an import has set setting.rst_chk.
            setting.form3.Dispose();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no restart pending, closing becomes hiding. The first tab is reselected,
            // env_load reloads the controls (which drops unsaved edits), and e.Cancel keeps the
            // form alive for reuse.
            if (!setting.rst_chk)
            {
                this.tabControl1.SelectedIndex = 0;
                env_load();
                this.Hide();
                e.Cancel = true;
            }
            else
            {
                MessageBox.Show("설정이 변경되어 재시작 합니다.");

                // The login flags are cleared and r_ct_buf is set to three below r_ct, after the
                // message box is dismissed.
                setting.login_state = false;
                setting.login_bypass = false;
                setting.r_ct_buf = setting.r_ct - 3;
            }
        }

        /// <summary>
        /// Rounds to one decimal when focus leaves, e.g. "3.46" becomes "3.5". Text that doesn't
        /// parse, such as "-" or "1.2.3", throws and is left as typed by the empty catch.
        /// </summary>
        private void set_ts_0_gap_Validated(object sender, EventArgs e)
        {
            try
            {
                if (set_ts_0_gap.Text != "")
                {
                    set_ts_0_gap.Text = Convert.ToString(Math.Round(Convert.ToDouble(set_ts_0_gap.Text), 1));
                }
            }
            catch
            {

            }
        }

        private void set_ts_1_gap_Validated(object sender, EventArgs e)
        {
            try
            {
                if (set_ts_1_gap.Text != "")
                {
                    set_ts_1_gap.Text = Convert.ToString(Math.Round(Convert.ToDouble(set_ts_1_gap.Text), 1));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Both labels use the whole part of the rate. For example, "2.7" truncates to 2, so the
        /// first label covers 2 to 2.9 and the second 3 to 3.9. Partial input that doesn't parse
        /// leaves the labels unchanged.
        /// </summary>
        private void set_sell_base_rate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (set_sell_base_rate.Text != "")
                {
                    label84.Text = Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + "% ~ " + Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + ".9% 사이의 하락갭";
                    label85.Text = (Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + 1) + "% ~ " + (Math.Truncate(Convert.ToDouble(set_sell_base_rate.Text)) + 1) + ".9% 사이의 하락갭";
                }
            }
            catch
            {

            }
        }

        private void set_sell_base_rate_Validated(object sender, EventArgs e)
        {
            try
            {
                if (set_sell_base_rate.Text != "")
                {
                    set_sell_base_rate.Text = Convert.ToString(Math.Round(Convert.ToDouble(set_sell_base_rate.Text), 1));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rounds to two decimals when focus leaves, e.g. "1.234" becomes "1.23". Unparsable text
        /// stays unchanged.
        /// </summary>
        private void set_today_suikyul_limit_Validated(object sender, EventArgs e)
        {
            try
            {
                if (set_today_suikyul_limit.Text != "")
                {
                    set_today_suikyul_limit.Text = Convert.ToString(Math.Round(Convert.ToDouble(set_today_suikyul_limit.Text), 2));
                }
            }
            catch
            {

            }
        }

        private void set_today_suikyul_limit2_Validated(object sender, EventArgs e)
        {
            try
            {
                if (set_today_suikyul_limit2.Text != "")
                {
                    set_today_suikyul_limit2.Text = Convert.ToString(Math.Round(Convert.ToDouble(set_today_suikyul_limit2.Text), 2));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
