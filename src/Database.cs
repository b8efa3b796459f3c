/*
 * Keeps the program's trading state in an in-memory DataSet of six tables and copies parts of it
 * to the stock.accdb file through OleDb. It also runs the periodic order passes, which read that
 * state and send orders and data requests through mfMain.axKHOpenAPI. database() must run before
 * anything touches the tables, and db_open() must succeed before any method that executes a
 * command. Tables[1] holds pending order, record and signal rows: each pass adds one to their ct2
 * age, and once ct2 reaches the ct3 limit stored in the row, the row is cancelled or dropped.
 * Tables[0] holds one row per code with cost, value and rate columns; db_update2_0424 and
 * db_update4_0424 recompute those columns and the sell rules read them. db_selectea_0424total is
 * the main pass, and order_ct and order_bypass, shared instance fields, decide how many orders it
 * sends and which later sections still run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Kiwoom_auto
{
    /// <summary>
    /// One instance carries both the DataSet and the OleDb connection. Many methods reach the
    /// tables through setting.mxdb rather than this, so setting.mxdb has to refer to this same
    /// object for the schema and the rows to line up. The scratch fields between the methods are
    /// per instance, so two order passes running at the same moment would overwrite each other's
    /// values.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// The single connection every command here runs on; some methods reach it as
        /// setting.mxdb.conn. It is opened and closed only by db_open and db_close, so a command
        /// issued while it is closed throws an InvalidOperationException from OleDb.
        /// </summary>
        public OleDbConnection conn = new OleDbConnection();
        /// <summary>
        /// Tables are always addressed by index. database() adds tables named "0" to "5" in that
        /// order, so Tables[n] is the table named n. Tables[2] is created but gets no columns in
        /// database().
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// Main form whose axKHOpenAPI control sends orders, data requests and real-time
        /// registrations, and whose dataGridView2 receives db_pyungga's totals. It must be assigned
        /// before any pass or registration method runs.
        /// </summary>
        public Form1 mfMain;

        /// <summary>
        /// OleDb binds "?" parameters by position, not by name, so each caller must add its values
        /// in the same left-to-right order as the ? marks in its SQL text. A null value is sent as
        /// an empty string instead of DBNull.
        /// </summary>
        private static void db_add_param(OleDbCommand command, object value)
        {
            command.Parameters.AddWithValue("?", value ?? "");
        }

        /// <summary>
        /// Builds the schemas of the six in-memory tables and adds no rows. Calling it a second
        /// time throws, because DataTableCollection.Add rejects a table name that already exists.
        /// </summary>
        public void database()
        {
            ds.Tables.Add("0");
            ds.Tables.Add("1");
            ds.Tables.Add("2");
            ds.Tables.Add("3");
            ds.Tables.Add("4");
            ds.Tables.Add("5");

            // Tables[0] holds one row per code, with current price, quantity, cost and derived
            // profit columns; the sell pass sells from these rows. The primary key on shcode makes
            // a second row for the same code throw a ConstraintException.
            ds.Tables[0].Columns.Add("upjong_code", typeof(string));
            ds.Tables[0].Columns.Add("shcode", typeof(string));
            // The key column is fetched through setting.mxdb. The PrimaryKey setter throws if a
            // column belongs to a different table, so this line requires setting.mxdb to be this
            // instance. shcode is added first because the column must exist before it can become
            // the key.
            ds.Tables[0].PrimaryKey = new DataColumn[] { setting.mxdb.ds.Tables[0].Columns["shcode"] };
            ds.Tables[0].Columns.Add("hname", typeof(string));
            // price holds the last price from db_update2_0424. price_mamt, set by db_update4_0424,
            // is the position's cost basis that all rate arithmetic divides by.
            ds.Tables[0].Columns.Add("price", typeof(double));
            ds.Tables[0].Columns.Add("y_gap_price", typeof(string));
            ds.Tables[0].Columns.Add("quantity", typeof(double));
            ds.Tables[0].Columns.Add("price_mamt", typeof(double));
            // appamt is the current value after fees and the 0.3% charge, dtsunik is appamt minus
            // price_mamt, and rate is dtsunik as a percentage of price_mamt, rounded to two
            // places.
            ds.Tables[0].Columns.Add("appamt", typeof(double));
            ds.Tables[0].Columns.Add("dtsunik", typeof(double));
            ds.Tables[0].Columns.Add("rate", typeof(double));
            ds.Tables[0].Columns.Add("pamt", typeof(double));
            // ct1 counts the price updates applied by db_update2_0424, and ct2 is the copy
            // db_select5_0424 takes at the end of each run. Equal values therefore mean the code
            // received no update since that run.
            ds.Tables[0].Columns.Add("ct1", typeof(double));
            ds.Tables[0].Columns.Add("ct2", typeof(double));
            ds.Tables[0].Columns.Add("real_y_gap_price", typeof(double));
            // possible_quantity, written by db_update5_0424, is the count the sell pass orders. A
            // value of 0 or less skips the code before any sell rule is tested.
            ds.Tables[0].Columns.Add("possible_quantity", typeof(double));
            // l_rate stores floor(rate). When it changes, db_update2_0424 resets sell_check to 0,
            // which lets the trailing sell rule act on that code again.
            ds.Tables[0].Columns.Add("l_rate", typeof(double));
            ds.Tables[0].Columns.Add("sell_check", typeof(double));
            // add_mesu_stop and medo_stop store the text "편입" for a flag of 1 and "미편입" otherwise;
            // db_updateaa_0424 sets them from integer flags. Their file copies are sp3 and sp4.
            ds.Tables[0].Columns.Add("add_mesu_stop", typeof(string));
            ds.Tables[0].Columns.Add("medo_stop", typeof(string));
            // set_rate is a per-code target rate, and 0 means the code uses the base target.
            // t_rate is the highest rate seen so far, and its file copy is sp1.
            ds.Tables[0].Columns.Add("set_rate", typeof(double));
            ds.Tables[0].Columns.Add("t_rate", typeof(double));
            // today_mesu, today_buy_ct and today_sell_ct mirror the file columns sp5, sp2 and sp7.
            // The daily money and count limits are read from these memory copies.
            ds.Tables[0].Columns.Add("today_mesu", typeof(double));
            ds.Tables[0].Columns.Add("today_buy_ct", typeof(double));
            ds.Tables[0].Columns.Add("today_sell_ct", typeof(double));
            // s_date is always passed to Convert.ToDateTime by the day rules, so it must hold date
            // text. real_date is tested against an empty string first and may therefore be empty.
            ds.Tables[0].Columns.Add("s_date", typeof(string));
            ds.Tables[0].Columns.Add("real_date", typeof(string));
            ds.Tables[0].Columns.Add("jogun", typeof(string));
            // top_price and low_price are filled by the first db_update2_0424 call that finds one
            // of them empty, and are then left alone.
            ds.Tables[0].Columns.Add("top_price", typeof(double));
            ds.Tables[0].Columns.Add("low_price", typeof(double));
                       
            // Tables[1] has no primary key, so a code can have several rows, one per kind or
            // order. The passes tell the kinds apart by tr_gubun: 1833, HTS, HTSADD, HTSSUB and
            // HTSSUB2.
            ds.Tables[1].Columns.Add("shcode", typeof(string));
            ds.Tables[1].Columns.Add("tr_gubun", typeof(string));
            ds.Tables[1].Columns.Add("hname", typeof(string));
            ds.Tables[1].Columns.Add("price", typeof(double));
            ds.Tables[1].Columns.Add("quantity", typeof(double));
            ds.Tables[1].Columns.Add("order_quantity", typeof(double));
            // gubun holds a search-condition name or a marker. db_selectba2_total, the condition
            // added-buy pass and db_select3_total0424 compare it with the setting.cond_*_name
            // values.
            ds.Tables[1].Columns.Add("gubun", typeof(string));
            ds.Tables[1].Columns.Add("message", typeof(string));
            // ct1 is 0 until an order is sent for the row and is then set to 2; the cancel filters
            // require ct1=2. ct2 is the aging counter and ct3 the limit at which the row is
            // cancelled or dropped.
            ds.Tables[1].Columns.Add("ct1", typeof(double));
            ds.Tables[1].Columns.Add("ct2", typeof(double));
            ds.Tables[1].Columns.Add("ct3", typeof(double));
            // order_num is a double column. Some filters compare it with a quoted literal, and
            // DataTable expressions convert that literal to the column type before comparing.
            ds.Tables[1].Columns.Add("order_num", typeof(double));
            ds.Tables[1].Columns.Add("order_yh", typeof(string));
            // order_mesu_qty starts as the quantity2 argument and is lowered by db_update5_total.
            // At cancel time, a difference from order_quantity triggers the buy or sell count
            // updates.
            ds.Tables[1].Columns.Add("order_mesu_qty", typeof(double));
            // Defaults to "0" in db_insert_total. db_select_boyu_rate counts Tables[1] rows by the
            // values "0" and "10".
            ds.Tables[1].Columns.Add("upjong_code", typeof(string));

            // Tables[3] maps each code to the real-time screen it was registered on. The shcode
            // key allows at most one screen per code.
            ds.Tables[3].Columns.Add("shcode", typeof(string));
            ds.Tables[3].PrimaryKey = new DataColumn[] { setting.mxdb.ds.Tables[3].Columns["shcode"] };
            ds.Tables[3].Columns.Add("real_screen_num", typeof(string));

            // Tables[4] is the in-memory copy of xing_tr_1833 that db_select_1833 loads. c1 and c2
            // hold "편입"/"미편입" text, c10 marks codes found in the market lists, and c11 holds the
            // sell time read by db_selectab_total_medodate.
            ds.Tables[4].Columns.Add("shcode", typeof(string));
            ds.Tables[4].PrimaryKey = new DataColumn[] { setting.mxdb.ds.Tables[4].Columns["shcode"] };
            ds.Tables[4].Columns.Add("hname", typeof(string));
            ds.Tables[4].Columns.Add("c1", typeof(string));
            ds.Tables[4].Columns.Add("c2", typeof(string));
            ds.Tables[4].Columns.Add("c3", typeof(string));
            ds.Tables[4].Columns.Add("c4", typeof(string));
            ds.Tables[4].Columns.Add("c5", typeof(string));
            ds.Tables[4].Columns.Add("c6", typeof(string));
            ds.Tables[4].Columns.Add("c7", typeof(string));
            ds.Tables[4].Columns.Add("c8", typeof(string));
            ds.Tables[4].Columns.Add("c9", typeof(string));
            // c10 is compared with 0 in db2_update_upjong_delete and set to 0 by
            // db2_update_upjong_init. Both work on this string column because DataTable converts
            // the values.
            ds.Tables[4].Columns.Add("c10", typeof(string));
            ds.Tables[4].Columns.Add("c11", typeof(string));
            ds.Tables[4].Columns.Add("c12", typeof(string));
            ds.Tables[4].Columns.Add("c13", typeof(string));
            ds.Tables[4].Columns.Add("c14", typeof(string));
            ds.Tables[4].Columns.Add("c15", typeof(string));

            // Tables[5] is a 51 by 51 grid of floats. ID is the row number, and columns named "0"
            // to "50" sit at column indexes 1 to 51 because ID is column 0.
            ds.Tables[5].Columns.Add("ID", typeof(int));
            ds.Tables[5].PrimaryKey = new DataColumn[] { setting.mxdb.ds.Tables[5].Columns["ID"] };
            // Column names are the loop index as text, so grid column y can be reached by the name
            // y or by the index y + 1. db_update_ts and db_select_ts2 use the index form.
            for (int i = 0; i < 51; i++)
            {
                setting.mxdb.ds.Tables[5].Columns.Add(i.ToString(), typeof(float));
            }
        }

        /// <summary>
        /// Acts only when the connection is Closed, so calling it again while the connection is
        /// open does nothing. The connection string is assigned on every open, and its file path is
        /// resolved against the process's current working directory.
        /// </summary>
        public void db_open()
        {
            if (conn.State.ToString() == "Closed")
            {
                try
                {
                    conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source='./stock.accdb';Mode=ReadWrite;Jet OLEDB:Database Password=''";
                    conn.Open();
                }
                catch (Exception e)
                {
                    // On failure the exception text is only shown in a message box. conn stays
                    // closed, and later commands run on it throw.
                    MessageBox.Show("DB 접속 에러 " + e);
                }
            }
        }
        /// <summary>
        /// Closes only an Open connection, so calling it twice, or before db_open, changes nothing.
        /// </summary>
        public void db_close()
        {
            if (conn.State.ToString() == "Open")
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Appends one order row to Tables[1] without checking for an existing row, so calling it
        /// twice adds two rows. quantity starts at 0 and the ordered count goes to order_quantity.
        /// quantity2 becomes order_mesu_qty, so passing equal values means the cancel branches
        /// update no counts unless db_update5_total lowers order_mesu_qty later.
        /// </summary>
        public void db_insert_total(string tr_gubun, string shcode, double price, double quantity, string index, string msg, double order_num, string order_yh, double ct1, double ct2, double ct3, double quantity2, string upjong_code = "0")
        {
            DataRow dr;
            dr = ds.Tables[1].NewRow();
            dr["shcode"] = shcode;
            dr["tr_gubun"] = tr_gubun;
            dr["hname"] = "";
            dr["price"] = price;
            dr["quantity"] = 0;
            dr["order_quantity"] = quantity;
            dr["gubun"] = index;
            dr["message"] = msg;
            dr["ct1"] = ct1;
            dr["ct2"] = ct2;
            dr["ct3"] = ct3;
            dr["order_num"] = order_num;
            dr["order_yh"] = order_yh;
            dr["order_mesu_qty"] = quantity2;
            dr["upjong_code"] = upjong_code;
            ds.Tables[1].Rows.Add(dr);
            // Clearing the local reference has no effect on the row; the table keeps it.
            dr = null;
        }
        /// <summary>
        /// Returns 1 if Tables[1] holds any row for the code, whatever its tr_gubun, and 0
        /// otherwise. Like the other lookups it returns a double.
        /// </summary>
        public double db_selectaa_total(string shcode)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns 1 only when one of the code's rows carries the message "초기매수전". Other rows of
        /// the same code are passed over, and 0 comes back when none matches.
        /// </summary>
        public double db_select_total_htsmsg(string shcode)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "'"))
            {
                if (row["message"].ToString() == "초기매수전")
                {
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes the same test as db_selectaa_total. The rate-based added-buy pass uses it to
        /// require that the code has no Tables[1] row of any kind.
        /// </summary>
        public double db_selectab_total(string shcode)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Scratch TimeSpan that each call overwrites.
        /// </summary>
        TimeSpan adddate_buf;
        /// <summary>
        /// Returns the seconds since the position's real_date. An empty real_date returns
        /// mesu_delay_time + 1, so the caller's "&lt; mesu_delay_time" test lets the code through.
        /// A code missing from Tables[0] returns 0, which that test blocks when mesu_delay_time is
        /// positive. Example: with mesu_delay_time 60, a real_date 90 seconds old returns 90 and
        /// passes, while 30 seconds blocks the added buy.
        /// </summary>
        public double db_selectab_total_adddate(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                if (row["real_date"].ToString() != "")
                {
                    adddate_buf = DateTime.Now - Convert.ToDateTime(row["real_date"]);
                    return adddate_buf.TotalSeconds;
                }
                else
                {
                    return setting.mesu_delay_time + 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Scratch TimeSpan for the c11 calculation.
        /// </summary>
        TimeSpan adddate_buf2;
        /// <summary>
        /// Returns the seconds since the code's c11 time in Tables[4]. Here both an empty c11 and
        /// an unlisted code return ori_mesu_delay_time + 1. Tables[4] changes only when
        /// db_select_1833 reloads it, so a time written by db2_update_real_medo_date shows up here
        /// only after that reload.
        /// </summary>
        public double db_selectab_total_medodate(string shcode)
        {
            foreach (DataRow row in ds.Tables[4].Select("shcode='" + shcode + "'"))
            {
                if (row["c11"].ToString() != "")
                {
                    adddate_buf2 = DateTime.Now - Convert.ToDateTime(row["c11"]);
                    return adddate_buf2.TotalSeconds;
                }
                else
                {
                    return setting.ori_mesu_delay_time + 1;
                }
            }
            return setting.ori_mesu_delay_time + 1;
        }
        /// <summary>
        /// Returns the raw c11 text of the first matching Tables[4] row, or an empty string when
        /// the code is not listed.
        /// </summary>
        public string db_select_1833_medodate(string shcode)
        {
            foreach (DataRow row in ds.Tables[4].Select("shcode='" + shcode + "'"))
            {
                return row["c11"].ToString();
            }
            return "";

        }
        /// <summary>
        /// Returns 1 if a row with this code and tr_gubun exists. The passes call it with "HTSSUB"
        /// and then "HTS" to skip codes that still have a sell record or an open order row.
        /// </summary>
        public double db_selectba_total(string shcode, string tr_gubun)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun ='" + tr_gubun + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Looks at the rows of this code and kind in Select order. The first row whose gubun
        /// equals cond_g_name, cond_h_name or cond_i_name, tested in that order, returns 1, 2 or 3.
        /// Rows that match none are skipped, and 0 means no row matched. The HTSSUB2 sell pass
        /// turns this number into the g, h or i setting group.
        /// </summary>
        public double db_selectba2_total(string shcode, string tr_gubun)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun='" + tr_gubun + "'"))
            {
                if (row["gubun"].ToString() == setting.cond_g_name)
                {
                    return 1;
                }
                else if (row["gubun"].ToString() == setting.cond_h_name)
                {
                    return 2;
                }
                else if (row["gubun"].ToString() == setting.cond_i_name)
                {
                    return 3;
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes the same test as db_selectba_total.
        /// </summary>
        public double db_selectbb_total(string shcode, string tr_gubun)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun ='" + tr_gubun + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Adds the order number to the match. The double is concatenated into the filter as text
        /// and compared numerically.
        /// </summary>
        public double db_selectbc_total(string shcode, string tr_gubun, double order_num)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun='" + tr_gubun + "' and order_num=" + order_num + ""))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns the gubun of the first matching row, or an empty string when the code has no row
        /// of that kind.
        /// </summary>
        public string db_selectca_total(string shcode, string tr_gubun)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun='" + tr_gubun + "'"))
            {
                return row["gubun"].ToString();
            }
            return "";
        }
        /// <summary>
        /// From here on, scratch fields are shared by db_selectda_total and db_selectea_0424total.
        /// Each section of a pass resets the ones it uses before its loop, so a value carries over
        /// only where a section does not reset it. hogagb is the quote type passed to SendOrder:
        /// "00" goes with a computed price and "03" with price 0, and the latter is logged as 시장가.
        /// </summary>
        string hogagb = "00";
        string money_msg = "";
        /// <summary>
        /// Share of the remaining count for one split step. It is truncated, and raised to 1 when
        /// the remainder is positive.
        /// </summary>
        double quantitiy_div = 0;
        /// <summary>
        /// The starting value 1 is overwritten before any read; the passes set this to a planned
        /// count or to 0.
        /// </summary>
        double db_selectea_0424total_quantity = 1;
        double db_selectea_0424total_price = 0;
        double medo_data = 0;
        double rate_buf = 0;
        double rate_buf2 = 0;
        double rate_buf3 = 0;
        double t_rate_buf = 0;
        double t_rate_buf2 = 0;
        /// <summary>
        /// Whole days between setting.newDateTime2 and the chosen start date of a day rule.
        /// </summary>
        double medo_sum_date = 0;
        /// <summary>
        /// Count still to order for the current code. Each accepted split step subtracts the count
        /// it sent, so later steps work on what is left.
        /// </summary>
        double buf_ct = 0;
        /// <summary>
        /// Sell rule number of the current code, where 0 means none has fired. Each rule only runs
        /// while this is still 0, so the order of the rule blocks sets their priority.
        /// </summary>
        int medo_type_num = 0;
        double buf_ct2 = 0;
        /// <summary>
        /// Money still allowed for the code's buys today: add_mesu_limit_money minus today's bought
        /// money.
        /// </summary>
        double db_add_mesu_limit_price_gap = 0;
        /// <summary>
        /// Order price passed to SendOrder, set to 0 when hogagb is "03".
        /// </summary>
        int jumun_money = 0;
        /// <summary>
        /// When true, the current section stops and every later order section skips its work for
        /// the rest of the call. Both passes clear it at the start of their order work.
        /// </summary>
        public bool order_bypass = false;
        string add_mesu_type_sel = "";
        /// <summary>
        /// Orders sent in the current pass. Every SendOrder in both passes is guarded by order_ct
        /// &lt;= 4 and followed by order_ct++, so one call sends at most five orders. The field is
        /// public and keeps its value between calls.
        /// </summary>
        public int order_ct = 0;
        /// <summary>
        /// Result of db_selectba_total. A value of 1 means the code has an open row and the
        /// sections skip it.
        /// </summary>
        double order_chk = 0;
        string medo_type_sel = "";
        /// <summary>
        /// Order type used for the cancel requests: 3 in the loop whose failures are logged as
        /// buy-cancel failures, and 4 in the sell-cancel loop. New orders pass 1 or 2 directly.
        /// </summary>
        int order_yh = 0;
        /// <summary>
        /// Return code of the last API call, where 0 is treated as success.
        /// </summary>
        int lRet = 0;
        /// <summary>
        /// The current code's sell_check. A value of 1 makes the trailing sell rule skip the code.
        /// </summary>
        double sell_chk = 0;
        /// <summary>
        /// Semicolon-joined codes for one multi-code data request, at most 30 of them.
        /// </summary>
        string search_1833_data = "";
        /// <summary>
        /// Number of codes in search_1833_data, passed to the request as its count.
        /// </summary>
        int search_1833_ct = 0;
        /// <summary>
        /// Row under construction. It is set to null after each Rows.Add.
        /// </summary>
        DataRow dr;

        /// <summary>
        /// Runs only the cleanup, cancel and aging parts of the main pass. It drops aged record
        /// rows, sends cancels for aged open HTS orders, and then ages Tables[1]. Unlike
        /// db_selectea_0424total, it always starts order_ct at 0 and does its cleanup and cancels
        /// without checking setting.time_buf4, which only gates the aging here. setting.code1_ing
        /// is true while it runs and is cleared only when the method returns normally.
        /// </summary>
        public void db_selectda_total()
        {
            setting.code1_ing = true;
            order_bypass = false;
            lRet = 0;
            order_ct = 0;
            order_yh = 0;

            // Select returns an array, so deleting rows inside the loop does not disturb it, and
            // the empty catch drops a row that can no longer be deleted. A row is aged once ct2
            // has reached the ct3 written when it was created: msg_medo_ct for HTSSUB sell records
            // and msg_mesu_ct for rate-based HTSADD records.
            foreach (DataRow row3 in ds.Tables[1].Select("(tr_gubun = 'HTSSUB' or tr_gubun = 'HTSSUB2') and ct2>=ct3"))
            {
                try
                {
                    row3.Delete();
                }
                catch { }
            }
            // Search rows and added-buy records expire the same way. Once they are gone,
            // db_selectab_total and db_selectba_total no longer find them, which frees the code
            // for new orders.
            foreach (DataRow row3 in ds.Tables[1].Select("(tr_gubun='1833' or tr_gubun='HTSADD') and ct2>=ct3"))
            {
                try
                {
                    row3.Delete();
                }
                catch { }
            }
            // Cancels only orders that were sent (ct1=2) and are still present after ct3 aging
            // passes. order_yh holds "+매수" on the rows this loop cancels.
            foreach (DataRow row3 in ds.Tables[1].Select("tr_gubun='HTS' and order_yh='+매수' and ct1=2 and ct2>=ct3"))
            {
                order_yh = 3;
                if (order_ct <= 4)
                {
                    // The cancel request passes quantity 0, price 0, quote "00" and the original
                    // order number as the last argument.
                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, order_yh, row3["shcode"].ToString(), 0, 0, "00", row3["order_num"].ToString());
                    setting.time_buf_order_chk = true;

                    // The row is removed only when the API accepts the cancel. After a refusal the
                    // row stays and is tried again on the next pass.
                    if (lRet == 0)
                    {
                        // The quantities differ once db_update5_total has lowered order_mesu_qty,
                        // and the order is then counted in sp2 and today_buy_ct. Example:
                        // order_quantity 10 with order_mesu_qty 6 counts one buy, while 10 and 10
                        // counts nothing.
                        if (row3["order_quantity"].ToString() != row3["order_mesu_qty"].ToString())
                        {
                            setting.mxdb.db_update_0424_sp2_ct(row3["shcode"].ToString());
                        }
                        try
                        {
                            row3.Delete();
                        }
                        catch { }
                    }
                    else
                    {
                        Log.WriteLine(true, "매수취소 실패");
                    }
                    // The counter rises even when the API refuses, so a refused cancel still uses
                    // one of the five sends.
                    order_ct++;
                }
                // After five sends, order_bypass makes the sell-cancel loop below stop at its
                // first row.
                if (order_ct >= 5)
                {
                    order_bypass = true;
                    break;
                }
            }

            foreach (DataRow row3 in ds.Tables[1].Select("tr_gubun='HTS' and order_yh='-매도' and ct1=2 and ct2>=ct3"))
            {
                if (order_bypass)
                {
                    break;
                }
                // Sell cancels are held back entirely while any of the three sale flags (all_medo,
                // time_cut_medo, today_suikyul_limit2_medo) is on, and aged sell orders stay open
                // during that time.
                if (!setting.all_medo && !setting.time_cut_medo && !setting.today_suikyul_limit2_medo)
                {
                    order_yh = 4;
                    if (order_ct <= 4)
                    {
                        // The same cancel request as the buy side, with type 4.
                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, order_yh, row3["shcode"].ToString(), 0, 0, "00", row3["order_num"].ToString());
                        setting.time_buf_order_chk = true;

                        if (lRet == 0)
                        {
                            // When the quantities differ, db_update7_0424 sets sell_check on the
                            // position, which blocks the trailing sell rule, and
                            // db_update_0424_sp7_ct counts one sell in sp7 and today_sell_ct.
                            if (row3["order_quantity"].ToString() != row3["order_mesu_qty"].ToString())
                            {
                                setting.mxdb.db_update7_0424(row3["shcode"].ToString());
                                setting.mxdb.db_update_0424_sp7_ct(row3["shcode"].ToString());
                            }
                            try
                            {
                                row3.Delete();
                            }
                            catch { }
                        }
                        else
                        {
                            Log.WriteLine(true, "매도취소 실패");
                        }
                        order_ct++;
                    }
                    if (order_ct >= 5)
                    {
                        order_bypass = true;
                        break;
                    }
                }
            }

            // Aging: each row of the five kinds gains 1 in ct2 per pass while time_buf4 is 0.
            // Example: a row created with ct2 0 and ct3 3 reaches 3 after three passes, and the
            // cleanup at the start of the fourth pass removes or cancels it.
            if (setting.time_buf4 == 0)
            {
                foreach (DataRow row4 in ds.Tables[1].Select("(tr_gubun='1833' or tr_gubun='HTSADD'  or tr_gubun='HTSSUB' or tr_gubun='HTSSUB2' or tr_gubun='HTS')"))
                {
                    row4["ct2"] = Convert.ToDouble(row4["ct2"]) + 1;
                }
            }
            // Cleared only on a normal return. An exception above leaves code1_ing set.
            setting.code1_ing = false;
        }
        /// <summary>
        /// Returns 1 when the code has a row of this kind whose price is 0 or negative. That covers
        /// a 1833 row still waiting for its price and one marked -1 while its data request is out.
        /// </summary>
        public double db_selectdb_total(string shcode, string tr_gubun)
        {

            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and price<=0 and tr_gubun='" + tr_gubun + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns order_quantity as text for the code and order number, or an empty string when no
        /// row matches.
        /// </summary>
        public string db_select_total_ordqty(string shcode, string ordnum)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and order_num='" + ordnum + "'"))
            {
                return row["order_quantity"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Today's buy count from the position row, or 0 when the code is not in Tables[0].
        /// </summary>
        public double db_select_addmesu_limit_ct(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return Convert.ToDouble(row["today_buy_ct"]);
            }
            return 0;
        }
        /// <summary>
        /// Today's bought money from the position row, or 0 when the code is not in Tables[0].
        /// </summary>
        public double db_select_addmesu_limit_money(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return Convert.ToDouble(row["today_mesu"]);
            }
            return 0;
        }

        /// <summary>
        /// Main pass, run in this order. It requests data for new search rows, then cancels aged
        /// orders while time_buf4 is 0. Next come the sell rules over all positions, sells on
        /// HTSSUB2 signal rows, first buys for priced search rows, and added buys for HTSADD rows.
        /// Rate-based added buys follow when add_mesu2_use is on, and aging ends the pass. A split
        /// order of one code sets order_bypass and so ends every later order section, while single
        /// orders continue to the next code until five are out.
        /// </summary>
        public void db_selectea_0424total()
        {
            // Marks the pass as running; it is reset at the end, and only if no exception escapes.
            setting.code1_ing = true;

            // Gathers codes from 1833 rows that have no order yet (ct1=0), are in their first four
            // aging passes (ct2<=3), and have not been requested (price=0).
            search_1833_data = "";
            search_1833_ct = 0;
            foreach (DataRow row in ds.Tables[1].Select("ct1=0 and ct2<=3 and price=0 and tr_gubun='1833'"))
            {
                search_1833_data = search_1833_data + row["shcode"].ToString() + ";";
                search_1833_ct++;
                // price -1 keeps the row out of this query on later passes. The mark is set
                // whether or not the request below goes out. The buy pass waits for a positive
                // price in the row.
                row["price"] = -1;

                // The request is capped at 30 codes, and rows beyond that are gathered on a later
                // pass.
                if (search_1833_ct >= 30)
                {
                    break;
                }
            }

            // The request is sent only while setting.CommRqData_ct is 3 or less, the list is not
            // empty and CommRqData_delay is 0. The counter rises after the call whether the API
            // returned 0 or not.
            if (setting.CommRqData_ct <= 3 && search_1833_data != "" && setting.CommRqData_delay == 0)
            {
                // The count argument must match the number of codes in the joined list, which
                // search_1833_ct tracks row by row.
                lRet = mfMain.axKHOpenAPI.CommKwRqData(search_1833_data, 0, search_1833_ct, 0, "주식기본정보요청", "1010");
                if (lRet != 0)
                {
                    Log.WriteLine(true, "주식기본정보요청(복수) 에러");
                }

                setting.CommRqData_ct++;
            }

            // While setting.time_buf_order_chk is still true from an earlier send, order_ct keeps
            // the previous pass's count. When that count is above 0, the check after the cancel
            // block sets order_bypass, and this pass sends no sell or buy orders.
            if (!setting.time_buf_order_chk)
            {
                order_ct = 0;
            }

            order_chk = 0;
            order_bypass = false;
            lRet = 0;
            order_yh = 0;

            // Cleanup and cancels run only while time_buf4 is 0, the same gate as the aging at the
            // end of the pass. The blocks below repeat db_selectda_total's cleanup and cancel
            // logic and share its five-order budget with the rest of this pass.
            if (setting.time_buf4 == 0)
            {
                foreach (DataRow row3 in ds.Tables[1].Select("(tr_gubun = 'HTSSUB' or tr_gubun = 'HTSSUB2') and ct2>=ct3"))
                {
                    try
                    {
                        row3.Delete();
                    }
                    catch
                    { }
                }
                foreach (DataRow row3 in ds.Tables[1].Select("(tr_gubun='1833' or tr_gubun='HTSADD') and ct2>=ct3"))
                {
                    try
                    {
                        row3.Delete();
                    }
                    catch
                    { }
                }

                //'매수
                foreach (DataRow row3 in ds.Tables[1].Select("tr_gubun='HTS' and order_yh='+매수' and ct1=2 and ct2>=ct3"))
                {
                    // The type-3 cancel described in db_selectda_total.
                    order_yh = 3;
                    if (order_ct <= 4)
                    {
                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, order_yh, row3["shcode"].ToString(), 0, 0, "00", row3["order_num"].ToString());
                        setting.time_buf_order_chk = true;

                        if (lRet == 0)
                        {
                            if (row3["order_quantity"].ToString() != row3["order_mesu_qty"].ToString())
                            {
                                setting.mxdb.db_update_0424_sp2_ct(row3["shcode"].ToString());
                            }
                            try
                            {
                                row3.Delete();
                            }
                            catch { }
                        }
                        else
                        {
                            Log.WriteLine(true, "매수취소 실패");
                        }
                        order_ct++;
                    }
                    if (order_ct >= 5)
                    {
                        order_bypass = true;
                        break;
                    }
                }
                //'매도
                foreach (DataRow row3 in ds.Tables[1].Select("tr_gubun='HTS' and order_yh='-매도' and ct1=2 and ct2>=ct3"))
                {
                    // Cancels from the loop above may already have used up the five sends.
                    if (order_bypass)
                    {
                        break;
                    }
                    if (!setting.all_medo && !setting.time_cut_medo && !setting.today_suikyul_limit2_medo)
                    {
                        // The type-4 cancel, held back under the same three sale flags.
                        order_yh = 4;
                        if (order_ct <= 4)
                        {
                            lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, order_yh, row3["shcode"].ToString(), 0, 0, "00", row3["order_num"].ToString());
                            setting.time_buf_order_chk = true;

                            if (lRet == 0)
                            {
                                if (row3["order_quantity"].ToString() != row3["order_mesu_qty"].ToString())
                                {
                                    setting.mxdb.db_update7_0424(row3["shcode"].ToString());
                                    setting.mxdb.db_update_0424_sp7_ct(row3["shcode"].ToString());
                                }
                                try
                                {
                                    row3.Delete();
                                }
                                catch { }
                            }
                            else
                            {
                                Log.WriteLine(true, "매도취소 실패");
                            }
                            order_ct++;
                        }
                        if (order_ct >= 5)
                        {
                            order_bypass = true;
                            break;
                        }
                    }
                }
            }
            // Any order counted so far, whether a cancel from this pass or a carried count, stops
            // every later order section.
            if (order_ct > 0)
            {
                order_bypass = true;
            }

            // Resets the sell-pass scratch values so nothing from a previous call leaks into the
            // rule tests.
            medo_data = 0;
            rate_buf = 0;
            rate_buf2 = 0;
            rate_buf3 = 0;
            t_rate_buf = 0;
            t_rate_buf2 = 0;
            medo_sum_date = 0;

            hogagb = "00";
            money_msg = "";
            jumun_money = 0;
            sell_chk = 0;
            add_mesu_type_sel = "";

            quantitiy_div = 0;
            buf_ct = 0;
            medo_type_num = 0;

            db_selectea_0424total_price = 0;

            // One timestamp serves the whole sell pass, so every position's age in days is
            // measured from the same instant.
            setting.newDateTime2 = DateTime.Now;

            // Sell pass over every position row in Tables[0], in table order. It stops on
            // order_bypass or when setting.checksellall_end or medo_stop_bypass is set.
            foreach (DataRow row in ds.Tables[0].Select())
            {
                if (order_bypass || setting.checksellall_end || setting.medo_stop_bypass)
                {
                    break;
                }

                // Per-code reset: the rule number, the quote choice and the log text must not
                // carry over from the previous code.
                buf_ct = 0;
                medo_type_num = 0;
                medo_type_sel = "";
                setting.txt_buf = "";
                //'해당 종목이 미체결 중인 경우는 더이상 정규검색에 잡히는 경우라도 매수금지 (최초매수후 sp7에 기록)
                order_chk = db_selectba_total(row["shcode"].ToString(), "HTSSUB");
                // Falls back to the HTS check only when no HTSSUB record exists. Either kind of
                // row leaves the code alone for this pass.
                if (order_chk == 0)
                {
                    order_chk = db_selectba_total(row["shcode"].ToString(), "HTS");
                }

                // Only codes with no open order or sell record reach the rule tests.
                if (order_chk != 1)
                {
                    //'해당 종목 오늘 미도금지
                    if (row["medo_stop"].ToString() == "편입" && setting.each_medo_limit_use)
                    {
                        // The per-code sell stop applies only while each_medo_limit_use is on.
                        continue;
                    }
                    //'해당 종목 오늘 매도제한 횟수 초과 시 매도금지
                    if (Convert.ToDouble(row["today_sell_ct"]) >= setting.medo_limit_ct && setting.medo_limit_ct_use && !setting.all_medo && !setting.time_cut_medo && !setting.sonjul_medo)
                    {
                        // The daily sell-count limit is ignored while all_medo, time_cut_medo or
                        // sonjul_medo is on. today_suikyul_limit2_medo is not in this test, so
                        // that sale still respects the limit.
                        continue;
                    }
                    //'수익율 설정에 의한 매도
                    if (setting.all_medo || setting.time_cut_medo || setting.today_suikyul_limit2_medo)
                    {
                        // Sale flags have the top priority, in this order: all_medo (rule 5,
                        // always quote choice "3"), then time_cut_medo (rule 6) and
                        // today_suikyul_limit2_medo (rule 7), each with its own quote choice.
                        if (medo_type_num == 0)
                        {
                            if (setting.all_medo)
                            {
                                setting.txt_buf = "보유종목 일괄매도";
                                medo_type_num = 5;
                                medo_type_sel = "3";
                            }
                            else if (setting.time_cut_medo)
                            {
                                setting.txt_buf = "지정시간 이후 일괄매도";
                                medo_type_num = 6;
                                medo_type_sel = setting.time_cut_type_sel;
                            }
                            else if (setting.today_suikyul_limit2_medo)
                            {
                                setting.txt_buf = "당일 실현 손익율 설정에 의한 매도";
                                medo_type_num = 7;
                                medo_type_sel = setting.today_suikyul_limit2_type_sel;
                            }
                        }
                    }
                    

                    // Current price and sellable count. A code with nothing sellable is skipped
                    // before any rule is tested.
                    db_selectea_0424total_price = Convert.ToDouble(row["price"]);
                    buf_ct = Convert.ToDouble(row["possible_quantity"]);

                    if (buf_ct <= 0)
                    {
                        continue;
                    }

                    // The floors (rate_buf2, t_rate_buf2) and the exact values (rate_buf,
                    // t_rate_buf) of the current and highest rates are all passed to Util2.txt_msg
                    // below.
                    rate_buf = Convert.ToDouble(row["rate"]);
                    rate_buf2 = Math.Floor(rate_buf);

                    t_rate_buf = Convert.ToDouble(row["t_rate"]);
                    t_rate_buf2 = Math.Floor(t_rate_buf);
                    
                    // sell_check from the row. A value of 1 makes the trailing rule skip the code.
                    sell_chk = Convert.ToDouble(row["sell_check"]);

                    // Top-drop rules apply when sell_baserate_top is on. Once the rate reaches the
                    // target, the code sells when rate minus the highest rate falls below
                    // sell_baserate_topdown. Example with sell_max_rate 5 and topdown -1: t_rate 8
                    // and rate 6.5 give -1.5, which is below -1, so rule 8 fires; rate 7.5 gives
                    // -0.5 and the code waits.
                    if (setting.sell_baserate_top && medo_type_num == 0)
                    {
                        // Without per-code rates, the base target sell_max_rate applies.
                        if (rate_buf >= setting.sell_max_rate && !setting.each_rate_use)
                        {
                            if (rate_buf - t_rate_buf < setting.sell_baserate_topdown)
                            {
                                setting.txt_buf = "기본수익율 " + setting.sell_max_rate + "% 이상 고가(" + t_rate_buf + "%)에서 " + setting.sell_baserate_topdown + "% 이하로 떨어진 경우 매도";
                                medo_type_num = 8;
                                medo_type_sel = setting.sell_baserate_top_type_sel;
                            }
                        }
                        else if (rate_buf >= setting.sell_max_rate && Convert.ToDouble(row["set_rate"]) == 0 && setting.each_rate_use)
                        {
                            // With per-code rates on, a code whose set_rate is 0 falls back to the
                            // base target.
                            if (rate_buf - t_rate_buf < setting.sell_baserate_topdown)
                            {
                                setting.txt_buf = "기본수익율 " + setting.sell_max_rate + "% 이상 고가(" + t_rate_buf + "%)에서 " + setting.sell_baserate_topdown + "% 이하로 떨어진 경우 매도";
                                medo_type_num = 8;
                                medo_type_sel = setting.sell_baserate_top_type_sel;
                            }
                        }
                        else if (rate_buf >= Convert.ToDouble(row["set_rate"]) && Convert.ToDouble(row["set_rate"]) > 0 && setting.each_rate_use && rate_buf - t_rate_buf < setting.sell_baserate_topdown)
                        {
                            // A code with a positive set_rate uses it as its target, and the drop
                            // test is part of this branch's condition (rule 10).
                            setting.txt_buf = "목표 설정 수익율 " + row["set_rate"].ToString() + "% 이상 고가에서 " + setting.sell_baserate_topdown + "% 이하로 떨어진 경우 매도";
                            medo_type_num = 10;
                            medo_type_sel = setting.each_rate_type_sel;
                        }
                    }
                    else if (!setting.sell_baserate_top && !setting.sell_baserate_top2 && medo_type_num == 0)
                    {
                        // Plain target rules run only when neither top-drop option is on. They
                        // sell as soon as the rate reaches sell_max_rate (rule 1) or the code's
                        // positive set_rate (rule 11). Example: each_rate_use on, set_rate 3 and
                        // rate 3.2 fire rule 11.
                        if (rate_buf >= setting.sell_max_rate && !setting.each_rate_use)
                        {
                            setting.txt_buf = "기본수익율 " + setting.sell_max_rate + "% 이상일 경우 매도";
                            medo_type_num = 1;
                            medo_type_sel = setting.sell_max_rate_type_sel;
                        }
                        else if (rate_buf >= setting.sell_max_rate && Convert.ToDouble(row["set_rate"]) == 0 && setting.each_rate_use)
                        {
                            setting.txt_buf = "기본수익율 " + setting.sell_max_rate + "% 이상일 경우 매도";
                            medo_type_num = 1;
                            medo_type_sel = setting.sell_max_rate_type_sel;
                        }
                        else if (rate_buf >= Convert.ToDouble(row["set_rate"]) && Convert.ToDouble(row["set_rate"]) > 0 && setting.each_rate_use)
                        {
                            setting.txt_buf = "목표 설정 수익율 " + row["set_rate"].ToString() + "% 이상일 경우 매도";
                            medo_type_num = 11;
                            medo_type_sel = setting.each_rate_type_sel;
                        }
                    }

                    // Start date for rule 2's age. With sell_day2_sel2 "1", real_date is used when
                    // present (db_update4_0424 stamps it when quantity and cost are written).
                    // Otherwise, or when real_date is empty, s_date is used.
                    if (setting.sell_day2_sel2 == "1")
                    {
                        if (row["real_date"].ToString() != "")
                        {
                            setting.newDateTime = Convert.ToDateTime(row["real_date"]);
                        }
                        else
                        {
                            setting.newDateTime = Convert.ToDateTime(row["s_date"]);
                        }
                    }
                    else
                    {
                        setting.newDateTime = Convert.ToDateTime(row["s_date"]);
                    }
                    // TimeSpan.Days counts whole days and drops the rest. Example: a start 3 days
                    // and 20 hours back gives 3.
                    setting.ts = setting.newDateTime2 - setting.newDateTime;
                    medo_sum_date = setting.ts.Days;

                    // Rule 2: once sell_day2_after days have passed, sell at the base target rate.
                    if (medo_sum_date >= setting.sell_day2_after && setting.sell_day2_use && medo_type_num == 0 && rate_buf >= setting.sell_max_rate)
                    {
                        if (setting.sell_day2_sel2 == "1")
                        {
                            setting.txt_buf = "추가매수 후 " + setting.sell_day2_after + "일 경과시 기본 수익율 이상 매도";
                        }
                        else
                        {
                            setting.txt_buf = "초기매수 후 " + setting.sell_day2_after + "일 경과시 기본 수익율 이상 매도";
                        }
                        medo_type_num = 2;
                        medo_type_sel = setting.day2_type_sel;
                    }

                    // Rule 3 has its own date choice, so the age is taken again even when the
                    // choice matches rule 2's.
                    if (setting.sell_day1_sel2 == "1")
                    {
                        if (row["real_date"].ToString() != "")
                        {
                            setting.newDateTime = Convert.ToDateTime(row["real_date"]);
                        }
                        else
                        {
                            setting.newDateTime = Convert.ToDateTime(row["s_date"]);
                        }
                    }
                    else
                    {
                        setting.newDateTime = Convert.ToDateTime(row["s_date"]);
                    }
                    setting.ts = setting.newDateTime2 - setting.newDateTime;
                    medo_sum_date = setting.ts.Days;

                    // Rule 3: once sell_day1_after days have passed, sell_day1_sel "0" sells at or
                    // above sell_day1_rate and "1" sells at or below it. Example: with
                    // sell_day1_rate -2 and "1", a position at -3.5 sells after the wait.
                    if (medo_sum_date >= setting.sell_day1_after && setting.sell_day1_use && medo_type_num == 0)
                    {
                        if (rate_buf >= setting.sell_day1_rate && setting.sell_day1_sel == "0")
                        {
                            if (setting.sell_day1_sel2 == "1")
                            {
                                setting.txt_buf = "추가매수 후 " + setting.sell_day1_after + "일 경과시 현재 수익율이 " + setting.sell_day1_rate + "% 이상 매도";
                            }
                            else
                            {
                                setting.txt_buf = "초기매수 후 " + setting.sell_day1_after + "일 경과시 현재 수익율이 " + setting.sell_day1_rate + "% 이상 매도";
                            }
                            medo_type_num = 3;
                            medo_type_sel = setting.day1_type_sel;
                        }
                        else if (rate_buf <= setting.sell_day1_rate && setting.sell_day1_sel == "1")
                        {
                            if (setting.sell_day1_sel2 == "1")
                            {
                                setting.txt_buf = "추가매수 후 " + setting.sell_day1_after + "일 경과시 현재 수익율이 " + setting.sell_day1_rate + "% 이하 매도";
                            }
                            else
                            {
                                setting.txt_buf = "초기매수 후 " + setting.sell_day1_after + "일 경과시 현재 수익율이 " + setting.sell_day1_rate + "% 이하 매도";
                            }
                            medo_type_num = 3;
                            medo_type_sel = setting.day1_type_sel;
                        }
                    }

                    // Trailing rule 9 runs only with no sale flag on and no earlier rule fired.
                    if (setting.sell_baserate_top2 && !setting.all_medo && !setting.time_cut_medo && !setting.today_suikyul_limit2_medo)
                    {
                        if (medo_type_num == 0)
                        {
                            if (sell_chk == 1)
                            {
                                // A code with sell_check 1 is skipped outright here, stop-loss
                                // test included, until db_update2_0424 clears the mark at the next
                                // change of floor(rate).
                                continue;
                            }

                            // Util2.txt_msg decides from the floored and exact current and top
                            // rates and set_rate. A result of 1 sells the ts_medo_percent share of
                            // the sellable count.
                            if (Util2.txt_msg(t_rate_buf2, rate_buf2, t_rate_buf, rate_buf, Convert.ToDouble(row["set_rate"])) == 1)
                            {
                                // The share is truncated, and a holding too small to give one
                                // share still sells 1. Example: 7 sellable at 0.1 gives 0.7,
                                // truncated to 0, so 1 is sold; 40 at 0.25 sells 10.
                                buf_ct2 = Math.Truncate(buf_ct * setting.ts_medo_percent);
                                if (buf_ct > 0 && buf_ct2 <= 0)
                                {
                                    buf_ct = 1;
                                }
                                else
                                {
                                    buf_ct = buf_ct2;
                                }
                                medo_type_num = 9;
                                medo_type_sel = setting.sell_baserate_top2_type_sel;
                            }
                        }
                    }

                    // Stop-loss rule 4: the position's cost as a percentage of buy_max_limit,
                    // rounded to two places, must reach sonjul_medo_pamt_rate while the rate is at
                    // or below sonjul_medo_rate. Example: cost 3,000,000 against a 10,000,000
                    // limit is 30.00; with settings 30 and -3, a rate of -5 sells.
                    if (setting.sonjul_medo && medo_type_num == 0)
                    {
                        if (setting.sonjul_medo_pamt_rate <= Math.Round((Convert.ToDouble(row["price_mamt"]) / setting.buy_max_limit) * 100, 2) && rate_buf <= setting.sonjul_medo_rate)
                        {
                            setting.txt_buf = "매입 금액이 최대매수가능금액(고정)의 " + setting.sonjul_medo_pamt_rate + "% 이상이고 현재 수익율이 " + setting.sonjul_medo_rate + "% 이하인 경우 손절매도";
                            medo_type_num = 4;
                            medo_type_sel = setting.sonjul_medo_type_sel;
                        }
                    }

                    // Quote choices "0" and "1" split the sale into up to five steps, while "2"
                    // and "3" below send one order for the whole count. Any other choice,
                    // including an empty one when no rule fired, sends nothing.
                    if (medo_type_sel == "0" || medo_type_sel == "1")
                    {
                        if (medo_type_num > 0)
                        {
                            // A split sale starts only when no order has gone out yet in this
                            // pass; otherwise the whole sell pass ends here.
                            if (order_ct > 0)
                            {
                                break;
                            }

                            // The planned count is written into the log text before the steps
                            // reduce buf_ct.
                            setting.txt_buf = setting.txt_buf + "(주문수량:" + buf_ct + ") / ";

                            // Step 1 sells the div_medo1_percent share of the remaining count, at
                            // least one share. Example: 100 sellable at 0.5 gives 50, leaving 50
                            // for step 2.
                            if (order_ct <= 4 && setting.div_medo1_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo1_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    // Choice "0" takes the price from Util.GetPricePercent_meme,
                                    // given the current price, this step's percent setting and the
                                    // market number (1 or 2) from db_select_0424_upjong_code.
                                    // Choice "1" sends price 0 with quote "03". Steps 2 to 5
                                    // always use the computed price.
                                    if (medo_type_sel == "0")
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo1_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);
                                        // rate_buf3 appears only in the log line and has no effect
                                        // on the order.
                                        rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo1_1_percent, 2);
                                    }
                                    else if (medo_type_sel == "1")
                                    {
                                        hogagb = "03";
                                        jumun_money = 0;
                                        money_msg = "시장가";
                                        rate_buf3 = rate_buf;
                                    }
                                    // Sell order of type 2, sent with an empty original order
                                    // number; Convert.ToInt32 turns the quantity into an int.
                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    // An accepted order adds an HTSSUB record. It makes
                                    // db_selectba_total skip the code until it has aged past
                                    // msg_medo_ct passes and the cleanup drops it.
                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        // Only an accepted step lowers the remaining count. After
                                        // a refused step, the next step takes its share from the
                                        // unchanged remainder.
                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도1] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo1_percent * 100) + "% 첫번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도1 주문 실패");
                                    }
                                    // Counted even on refusal, so a refused step still uses one of
                                    // the five sends.
                                    order_ct++;
                                }
                            }

                            // Step 2 takes its share of what step 1 left. Example continued: 50
                            // remaining at 0.5 gives 25, leaving 25.
                            if (order_ct <= 4 && setting.div_medo2_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo2_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    // Steps 2 to 5 always send a computed limit price, whatever
                                    // medo_type_sel chose for step 1.
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo2_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo2_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도2] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo2_percent * 100) + "% 두번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도2 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 3 on the remainder. Example continued: 25 at 0.5 gives 12,
                            // leaving 13.
                            if (order_ct <= 4 && setting.div_medo3_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo3_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo3_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo3_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도3] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo3_percent * 100) + "% 세번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도3 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }
                            // Step 4. Example continued: 13 at 0.5 gives 6, leaving 7.
                            if (order_ct <= 4 && setting.div_medo4_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo4_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo4_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo4_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도4] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo4_percent * 100) + "% 네번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도4 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }
                            // Step 5. Example continued: 7 at 0.5 gives 3 and leaves 4 unsold; the
                            // share settings decide how much of the count the five steps cover.
                            if (order_ct <= 4 && setting.div_medo5_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo5_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo5_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo5_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도5] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo5_percent * 100) + "% 다섯번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도5 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }

                            // A split sale of one code ends every later order section of the pass,
                            // even when no step was enabled or accepted.
                            order_bypass = true;
                            break;
                        }
                    }

                    // Whole-count sale: "2" sends a limit order at the current price cut to int,
                    // and "3" a price-0 order with quote "03".
                    if (medo_type_sel == "2" || medo_type_sel == "3")
                    {
                        if (medo_type_num > 0)
                        {
                            if(order_ct <= 4)
                            {
                                if (medo_type_sel == "2")
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(db_selectea_0424total_price);
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = rate_buf;
                                }
                                else if (medo_type_sel == "3")
                                {
                                    hogagb = "03";
                                    jumun_money = 0;
                                    money_msg = "시장가";
                                    rate_buf3 = rate_buf;
                                }

                                // The whole remaining count goes in one order. For rule 9, that
                                // count is the trailing share computed above.
                                lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(buf_ct), jumun_money, hogagb, "");
                                setting.time_buf_order_chk = true;

                                if (lRet == 0)
                                {
                                    //'매도주문 정보를 기록한다.
                                    dr = setting.mxdb.ds.Tables[1].NewRow();
                                    dr["shcode"] = row["shcode"].ToString();
                                    dr["tr_gubun"] = "HTSSUB";
                                    dr["hname"] = "";
                                    dr["price"] = 0;
                                    dr["quantity"] = 0;
                                    dr["order_quantity"] = 0;
                                    dr["gubun"] = 0;
                                    dr["message"] = "매도주문진행";
                                    dr["ct1"] = 2;
                                    dr["ct2"] = 0;
                                    dr["ct3"] = setting.msg_medo_ct;
                                    dr["order_num"] = 0;
                                    dr["order_yh"] = "";
                                    setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                    dr = null;

                                    Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_" + rate_buf3 + "%_수량:" + buf_ct + "_주문가:" + money_msg + "_[매도] :: " + setting.txt_buf);
                                }
                                else
                                {
                                    Log.WriteLine(true, "매도 주문 실패 " + order_ct);
                                }
                                order_ct++;
                            }
                            // Unlike split sales, single orders move on to the next code until
                            // five orders are out.
                            if (order_ct >= 5)
                            {
                                order_bypass = true;
                                break;
                            }
                        }

                    }
                }
            }

            // Resets the price and rate scratch values before the signal pass.
            hogagb = "00";
            money_msg = "";
            jumun_money = 0;
            rate_buf = 0;
            rate_buf3 = 0;
            order_chk = 0;
            db_selectea_0424total_price = 0;
            // Signal sell pass. Each HTSSUB2 row names a code, and its gubun names the condition
            // that flagged it. The matching position is looked up in Tables[0], and a code that is
            // not held is ignored. This pass does not remove the HTSSUB2 row; it expires through
            // aging.
            foreach (DataRow row2 in ds.Tables[1].Select("tr_gubun='HTSSUB2'"))
            {
                if (order_bypass)
                {
                    break;
                }
                buf_ct = 0;
                medo_type_num = 0;
                medo_type_sel = "";
                setting.txt_buf = "";
                // Tables[0] keys on shcode, so this inner loop runs at most once per signal row.
                foreach (DataRow row in ds.Tables[0].Select("shcode='" + row2["shcode"] + "'"))
                {
                    db_selectea_0424total_price = Convert.ToDouble(row["price"]);
                    buf_ct = Convert.ToDouble(row["possible_quantity"]);
                    rate_buf = Convert.ToDouble(row["rate"]);

                    // The same open-order check as the main sell pass: an HTSSUB record first,
                    // then an HTS row.
                    order_chk = db_selectba_total(row["shcode"].ToString(), "HTSSUB");
                    if (order_chk == 0)
                    {
                        order_chk = db_selectba_total(row["shcode"].ToString(), "HTS");
                    }

                    if (order_chk != 1)
                    {
                        //'보유 잔고 매도 조건 설정에 의한 매도
                        medo_data = db_selectba2_total(row["shcode"].ToString(), "HTSSUB2");
                        // 1, 2 and 3 select the g, h and i setting groups. A result of 0 leaves
                        // medo_type_sel empty, so neither order branch runs. No rate is compared
                        // in this pass; the rate only enters the log text.
                        if (medo_data == 1)
                        {
                            if (setting.sell_g_sel == "0")
                                setting.txt_buf = setting.cond_g_name + " 매도 시그널인경우 " + setting.sell_g_rate + "%이상 매도";
                            else if (setting.sell_g_sel == "1")
                                setting.txt_buf = setting.cond_g_name + " 매도 시그널인경우 " + setting.sell_g_rate + "%이하 매도";
                            medo_type_sel = setting.sell_g_type_sel;
                        }
                        else if (medo_data == 2)
                        {
                            if (setting.sell_h_sel == "0")
                                setting.txt_buf = setting.cond_h_name + " 매도 시그널인경우 " + setting.sell_h_rate + "%이상 매도";
                            else if (setting.sell_h_sel == "1")
                                setting.txt_buf = setting.cond_h_name + " 매도 시그널인경우 " + setting.sell_h_rate + "%이하 매도";
                            medo_type_sel = setting.sell_h_type_sel;
                        }
                        else if (medo_data == 3)
                        {
                            if (setting.sell_i_sel == "0")
                                setting.txt_buf = setting.cond_i_name + " 매도 시그널인경우 " + setting.sell_i_rate + "%이상 매도";
                            else if (setting.sell_i_sel == "1")
                                setting.txt_buf = setting.cond_i_name + " 매도 시그널인경우 " + setting.sell_i_rate + "%이하 매도";
                            medo_type_sel = setting.sell_i_type_sel;
                        }

                        // Split sale with the same five steps, pricing and counting as the main
                        // sell pass. No sale flag or rule test applies here.
                        if (medo_type_sel == "0" || medo_type_sel == "1")
                        {
                            // This break leaves only the inner loop over position rows. The outer
                            // loop moves on to its next signal row, which hits the same break
                            // while order_ct is above 0.
                            if (order_ct > 0)
                            {
                                break;
                            }

                            setting.txt_buf = setting.txt_buf + "(주문수량:" + buf_ct + ") / ";

                            // Step 1 of the signal sale: "0" uses a computed price and "1" a
                            // price-0 order with quote "03".
                            if (order_ct <= 4 && setting.div_medo1_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo1_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    if (medo_type_sel == "0")
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo1_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);
                                        rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo1_1_percent, 2);
                                    }
                                    else if (medo_type_sel == "1")
                                    {
                                        hogagb = "03";
                                        jumun_money = 0;
                                        money_msg = "시장가";
                                        rate_buf3 = rate_buf;
                                    }
                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도1] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo1_percent * 100) + "% 첫번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도1 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 2 on what step 1 left, always at a computed price.
                            if (order_ct <= 4 && setting.div_medo2_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo2_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo2_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo2_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도2] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo2_percent * 100) + "% 두번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도2 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 3 on the remainder.
                            if (order_ct <= 4 && setting.div_medo3_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo3_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo3_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo3_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도3] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo3_percent * 100) + "% 세번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도3 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }
                            // Step 4 on the remainder.
                            if (order_ct <= 4 && setting.div_medo4_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo4_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo4_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo4_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도4] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo4_percent * 100) + "% 네번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도4 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }
                            // Step 5 on the remainder.
                            if (order_ct <= 4 && setting.div_medo5_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_medo5_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_medo5_1_percent, setting.mxdb.db_select_0424_upjong_code(row["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = Math.Round(rate_buf / 100 * setting.div_medo5_1_percent, 2);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매도주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSSUB";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "매도주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_medo_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;

                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_수익율:" + rate_buf3 + "%_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[매도5] :: " + setting.txt_buf + "주문가능 수량의 " + (setting.div_medo5_percent * 100) + "% 다섯번째 분할 매도");
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "매도5 주문 실패");
                                    }
                                    order_ct++;
                                }

                            }
                            // The break leaves only the inner loop. It is order_bypass that stops
                            // the outer signal loop at its next check.
                            order_bypass = true;
                            break;
                        }
                        // Whole-count signal sale: a limit at the current price for "2", or quote
                        // "03" with price 0 for "3".
                        if (medo_type_sel == "2" || medo_type_sel == "3")
                        {
                            if(order_ct <= 4)
                            {
                                if (medo_type_sel == "2")
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(db_selectea_0424total_price);
                                    money_msg = Convert.ToString(jumun_money);
                                    rate_buf3 = rate_buf;
                                }
                                else if (medo_type_sel == "3")
                                {
                                    hogagb = "03";
                                    jumun_money = 0;
                                    money_msg = "시장가";
                                    rate_buf3 = rate_buf;
                                }

                                lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 2, row["shcode"].ToString(), Convert.ToInt32(buf_ct), jumun_money, hogagb, "");
                                setting.time_buf_order_chk = true;

                                if (lRet == 0)
                                {
                                    //'매도주문 정보를 기록한다.
                                    dr = setting.mxdb.ds.Tables[1].NewRow();
                                    dr["shcode"] = row["shcode"].ToString();
                                    dr["tr_gubun"] = "HTSSUB";
                                    dr["hname"] = "";
                                    dr["price"] = 0;
                                    dr["quantity"] = 0;
                                    dr["order_quantity"] = 0;
                                    dr["gubun"] = 0;
                                    dr["message"] = "매도주문진행";
                                    dr["ct1"] = 2;
                                    dr["ct2"] = 0;
                                    dr["ct3"] = setting.msg_medo_ct;
                                    dr["order_num"] = 0;
                                    dr["order_yh"] = "";
                                    setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                    dr = null;

                                    Log.WriteLine(true, row["shcode"].ToString() + "_" + row["hname"].ToString() + "_" + rate_buf3 + "%_수량:" + buf_ct + "_주문가:" + money_msg + "_[매도] :: " + setting.txt_buf);
                                }
                                else
                                {
                                    Log.WriteLine(true, "매도 주문 실패 " + order_ct);
                                }
                                order_ct++;
                            }
                            // Five orders stop the outer loop the same way, through order_bypass.
                            if (order_ct >= 5)
                            {
                                order_bypass = true;
                                break;
                            }
                        }
                    }

                }
            }

            // Resets the quantity, gap and price scratch values before the first-buy pass.
            lRet = 0;
            db_selectea_0424total_quantity = 0;
            buf_ct = 0;
            db_selectea_0424total_price = 0;
            quantitiy_div = 0;
            db_add_mesu_limit_price_gap = 0;
            hogagb = "00";
            money_msg = "";
            jumun_money = 0;
            order_chk = 0;


            // First-buy pass over 1833 search rows that have a positive price from their data
            // reply, have no order yet (ct1=0), and are within their first four aging passes.
            foreach (DataRow row5 in ds.Tables[1].Select("ct1=0 and ct2<=3 and price>0  and tr_gubun='1833'"))
            {
                if (order_bypass)
                {
                    break;
                }
                // Only an open HTS order row blocks a first buy; HTSSUB records are not checked
                // here.
                order_chk = db_selectba_total(row5["shcode"].ToString(), "HTS");

                if (order_chk != 1)
                {
                    db_selectea_0424total_price = Convert.ToDouble(row5["price"]);
                    // Money left under today's buy limit. A code not held returns 0 from
                    // db_select_addmesu_limit_money, so the gap is then the full limit.
                    db_add_mesu_limit_price_gap = setting.add_mesu_limit_money - setting.mxdb.db_select_addmesu_limit_money(row5["shcode"].ToString());
                    // first_mesu_sel "0" buys by count: first_mesu_qty shares, cut to what
                    // buy_cost_max pays when buy_cost_max_overlimit is on and the order would
                    // exceed it. Example: 100 shares at 15,000 cost 1,500,000; with buy_cost_max
                    // 1,000,000 this becomes trunc(66.67) = 66.
                    if (setting.first_mesu_sel == "0")
                    {
                        if (setting.buy_cost_max_overlimit && setting.buy_cost_max < (db_selectea_0424total_price * setting.first_mesu_qty))
                        {
                            db_selectea_0424total_quantity = Math.Truncate(setting.buy_cost_max / db_selectea_0424total_price);
                        }
                        else
                        {
                            db_selectea_0424total_quantity = setting.first_mesu_qty;
                        }
                        // A zero count skips the code. With the cap applied, that happens when the
                        // price is above buy_cost_max.
                        if (db_selectea_0424total_quantity == 0)
                        {
                            continue;
                        }
                    }
                    else if (setting.first_mesu_sel == "1")
                    {
                        // first_mesu_sel "1" buys by money: first_mesu_money, or buy_cost_max when
                        // the overlimit option is on and the money setting exceeds it, divided by
                        // the price and truncated. Example: 500,000 at 12,000 gives 41.
                        if (setting.buy_cost_max_overlimit && setting.first_mesu_money > setting.buy_cost_max)
                        {
                            db_selectea_0424total_quantity = Math.Truncate(setting.buy_cost_max / db_selectea_0424total_price);
                        }
                        else
                        {
                            db_selectea_0424total_quantity = Math.Truncate(setting.first_mesu_money / db_selectea_0424total_price);
                        }
                        if (db_selectea_0424total_quantity == 0)
                        {
                            continue;
                        }
                    }
                    // A count of 0 or less becomes one share before the caps below are applied.
                    buf_ct = db_selectea_0424total_quantity;
                    if (buf_ct <= 0)
                    {
                        buf_ct = 1;
                    }

                    // Daily money cap: if the order exceeds the gap, the count is cut to what the
                    // gap pays, at least 1, and the code is skipped when even one share does not
                    // fit. Example: gap 100,000, price 30,000 and 10 shares (300,000) become 3
                    // shares (90,000). A gap of 20,000 gives 0, then 1, and since 30,000 exceeds
                    // 20,000 the code is skipped.
                    if (setting.add_mesu_limit_money_use && setting.add_mesu_limit_money_overlimit && db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                    {
                        buf_ct = Math.Truncate(db_add_mesu_limit_price_gap / db_selectea_0424total_price);
                        if (buf_ct <= 0)
                        {
                            buf_ct = 1;
                        }
                        if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                        {
                            buf_ct = 1;
                            if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                            {
                                continue;
                            }
                        }
                    }

                    //'지정금액 이내로 제한 시작
                    //'지출될 금액이 설정금액을 초과하는 경우
                    if (setting.max_mesu_money_overlimit && setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row5["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                    {
                        // Position cap: the code's existing cost from db_select_0424_price_mamt (0
                        // when not held) plus this order must stay within buy_cost. It cuts and
                        // skips the same way as the daily cap. Example: buy_cost 2,000,000,
                        // existing cost 1,800,000 and price 30,000 give trunc(6.67) = 6 shares.
                        buf_ct = Math.Truncate((setting.buy_cost - setting.mxdb.db_select_0424_price_mamt(row5["shcode"].ToString())) / db_selectea_0424total_price);
                        if (buf_ct <= 0)
                        {
                            buf_ct = 1;
                        }
                        if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row5["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                        {
                            buf_ct = 1;
                            if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row5["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                            {
                                continue;
                            }
                        }
                    }
                    //'지정금액 이내로 제한 끝

                    //'만단위 맞추기
                    if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                    {
                        // The test holds when the order's value is 0 or less or reaches
                        // setting.m100, so an order is kept above 0 and below m100. The count is
                        // cut to trunc(m100 / price), then to 1, and the code is skipped when one
                        // share still reaches m100. Example with m100 1,000,000: 50 shares at
                        // 30,000 (1,500,000) become 33 (990,000); a price of 1,200,000 gives 0,
                        // then 1 share worth 1,200,000, and the code is skipped.
                        buf_ct = Math.Truncate(setting.m100 / db_selectea_0424total_price);
                        //'만단위 이하이면 1주수량
                        if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                        {
                            buf_ct = 1;
                            //'그래도 만단위 이내면 무조건 1주수량으로 수량확보
                            if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                            {
                                continue;
                            }
                        }
                    }



                    // Final guard: the price must lie between buy_cost_min and buy_cost_max
                    // inclusive.
                    if (buf_ct > 0 && db_selectea_0424total_price >= setting.buy_cost_min && db_selectea_0424total_price <= setting.buy_cost_max)
                    {
                        // first_mesu_type_sel "0" and "1" split the buy into up to five steps like
                        // the split sales; "2" and "3" send one order.
                        if (setting.first_mesu_type_sel == "0" || setting.first_mesu_type_sel == "1")
                        {
                            // A split buy starts only before any order in this pass, and otherwise
                            // ends the first-buy pass.
                            if (order_ct > 0)
                            {
                                break;
                            }
                            setting.txt_buf = "주문수량:" + buf_ct + " / ";
                            // Step 1 buys the div_mesu1_percent share of the count, at least one
                            // share. "0" uses the computed limit price and "1" a price-0 order
                            // with quote "03". Example: 33 planned at 0.4 gives 13, leaving 20.
                            if (order_ct <= 4 && setting.div_mesu1_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_mesu1_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    if (setting.first_mesu_type_sel == "0")
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_mesu1_1_percent, setting.mxdb.db_select_0424_upjong_code(row5["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);
                                    }
                                    else if (setting.first_mesu_type_sel == "1")
                                    {
                                        hogagb = "03";
                                        jumun_money = 0;
                                        money_msg = "시장가";
                                    }
                                    // Buy order of type 1. No Tables[1] record is written here.
                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row5["gubun"].ToString() + "_[초기매수1] :: " + setting.txt_buf + "주문 수량의 " + (setting.div_mesu1_percent * 100) + "% 첫번째 분할 매수");
                                        // Setting ct1 to 2 keeps the search row out of this pass's
                                        // query on later passes; the row then ages out.
                                        row5["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "초기매수1 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 2 on what step 1 left, always at a computed price. Example
                            // continued: 20 at 0.5 gives 10, leaving 10.
                            if (order_ct <= 4 && setting.div_mesu2_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_mesu2_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_mesu2_1_percent, setting.mxdb.db_select_0424_upjong_code(row5["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row5["gubun"].ToString() + "_[초기매수2] :: " + setting.txt_buf + "주문 수량의 " + (setting.div_mesu2_percent * 100) + "% 두번째 분할 매수");
                                        row5["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "초기매수2 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 3 on the remainder. Example continued: 10 at 0.5 gives 5.
                            if (order_ct <= 4 && setting.div_mesu3_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_mesu3_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_mesu3_1_percent, setting.mxdb.db_select_0424_upjong_code(row5["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row5["gubun"].ToString() + "_[초기매수3] :: " + setting.txt_buf + "주문 수량의 " + (setting.div_mesu3_percent * 100) + "% 세번째 분할 매수");
                                        row5["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "초기매수3 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 4 on the remainder.
                            if (order_ct <= 4 && setting.div_mesu4_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_mesu4_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_mesu4_1_percent, setting.mxdb.db_select_0424_upjong_code(row5["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;
                                        Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row5["gubun"].ToString() + "_[초기매수4] :: " + setting.txt_buf + "주문 수량의 " + (setting.div_mesu4_percent * 100) + "% 네번째 분할 매수");
                                        row5["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "초기매수4 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 5 on the remainder.
                            if (order_ct <= 4 && setting.div_mesu5_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_mesu5_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_mesu5_1_percent, setting.mxdb.db_select_0424_upjong_code(row5["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row5["gubun"].ToString() + "_[초기매수5] :: " + setting.txt_buf + "주문 수량의 " + (setting.div_mesu5_percent * 100) + "% 다섯번째 분할 매수");
                                        row5["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "초기매수5 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // A split first buy ends every later order section.
                            order_bypass = true;
                            break;
                        }

                        //'시장가, 현재가.
                        if (setting.first_mesu_type_sel == "2" || setting.first_mesu_type_sel == "3")
                        {
                            // Single first buy: "2" sends a limit at the current price cut to int,
                            // "3" a price-0 order with quote "03".
                            if(order_ct <= 4)
                            {
                                if (setting.first_mesu_type_sel == "2")
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(db_selectea_0424total_price);
                                    money_msg = Convert.ToString(jumun_money);
                                }
                                else if (setting.first_mesu_type_sel == "3")
                                {
                                    hogagb = "03";
                                    jumun_money = 0;
                                    money_msg = "시장가";
                                }

                                lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row5["shcode"].ToString(), Convert.ToInt32(buf_ct), jumun_money, hogagb, "");
                                setting.time_buf_order_chk = true;

                                if (lRet == 0)
                                {
                                    Log.WriteLine(true, row5["shcode"].ToString() + "_" + db2_select_1833(row5["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + buf_ct + "_검색식:" + row5["gubun"].ToString() + "_[초기매수]");
                                    row5["ct1"] = 2;
                                }
                                else
                                {
                                    Log.WriteLine(true, "초기매수 주문 실패");
                                }
                                order_ct++;
                            }
                            // Five orders end the first-buy pass.
                            if (order_ct >= 5)
                            {
                                order_bypass = true;
                                break;
                            }
                        }
                    }
                }
            }
            // Any order sent so far in the pass sets order_bypass, so the added-buy sections below
            // do nothing after a first buy.
            if (order_ct > 0)
            {
                order_bypass = true;
            }

            hogagb = "00";
            money_msg = "";
            jumun_money = 0;
            setting.txt_buf = "";

            order_chk = 0;
            db_selectea_0424total_quantity = 0;
            db_add_mesu_limit_price_gap = 0;
            add_mesu_type_sel = "";
            quantitiy_div = 0;

            // Condition added-buy pass over HTSADD rows that have a positive price and no order
            // yet.
            foreach (DataRow row3 in ds.Tables[1].Select("ct1=0 and price>0 and tr_gubun='HTSADD'"))
            {
                if (order_bypass)
                {
                    break;
                }
                // Only an open HTS order row blocks the added buy.
                order_chk = db_selectba_total(row3["shcode"].ToString(), "HTS");

                if (order_chk != 1)
                {
                    // The added count is based on the held quantity from Tables[0], which is 0
                    // when the code is not held.
                    db_selectea_0424total_quantity = setting.mxdb.db_select7_0424(row3["shcode"].ToString());
                    db_selectea_0424total_price = Convert.ToDouble(row3["price"]);
                    db_add_mesu_limit_price_gap = setting.add_mesu_limit_money - setting.mxdb.db_select_addmesu_limit_money(row3["shcode"].ToString());
                    // gubun selects the d, e or f setting group. The added count is that group's
                    // share of the held quantity, truncated, and the group supplies its own quote
                    // choice. Example: 120 held at div_d_percent 0.25 gives 30.
                    if (row3["gubun"].ToString() == setting.cond_d_name)
                    {
                        buf_ct = Math.Truncate(db_selectea_0424total_quantity * setting.div_d_percent);
                        add_mesu_type_sel = setting.add_mesu_cond_d_type_sel;

                    }
                    else if (row3["gubun"].ToString() == setting.cond_e_name)
                    {
                        buf_ct = Math.Truncate(db_selectea_0424total_quantity * setting.div_e_percent);
                        add_mesu_type_sel = setting.add_mesu_cond_e_type_sel;
                    }
                    else if (row3["gubun"].ToString() == setting.cond_f_name)
                    {
                        buf_ct = Math.Truncate(db_selectea_0424total_quantity * setting.div_f_percent);
                        add_mesu_type_sel = setting.add_mesu_cond_f_type_sel;
                    }

                    // A zero share becomes one share, as in the other buy sections.
                    if (buf_ct <= 0)
                    {
                        buf_ct = 1;
                    }

                    // The same daily money cap as in the first-buy pass.
                    if (setting.add_mesu_limit_money_use && setting.add_mesu_limit_money_overlimit && db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                    {
                        buf_ct = Math.Truncate(db_add_mesu_limit_price_gap / db_selectea_0424total_price);
                        if (buf_ct <= 0)
                        {
                            buf_ct = 1;
                        }
                        if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                        {
                            buf_ct = 1;
                            if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                            {
                                continue;
                            }
                        }
                    }

                    //'지정금액 이내로 제한 시작
                    //'지출될 금액이 설정금액을 초과하는 경우
                    if (setting.max_mesu_money_overlimit && setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                    {
                        // The same position cap against buy_cost.
                        buf_ct = Math.Truncate((setting.buy_cost - setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString())) / db_selectea_0424total_price);
                        if (buf_ct <= 0)
                        {
                            buf_ct = 1;
                        }
                        if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                        {
                            buf_ct = 1;
                            if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                            {
                                continue;
                            }
                        }
                    }
                    //'지정금액 이내로 제한 끝

                    //'만단위 맞추기
                    if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                    {
                        // The same value bounds against setting.m100.
                        buf_ct = Math.Truncate(setting.m100 / db_selectea_0424total_price);
                        //'만단위 이하이면 1주수량
                        if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                        {
                            buf_ct = 1;
                            //'그래도 만단위 이내면 무조건 1주수량으로 수량확보
                            if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                            {
                                continue;
                            }
                        }
                    }


                    // Log text: split choices include the count, single choices do not.
                    if (row3["gubun"].ToString() == setting.cond_d_name)
                    {
                        if (add_mesu_type_sel == "0" || add_mesu_type_sel == "1")
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_d_percent * 100 + "% 추가매수(수량:" + buf_ct + ")";
                        }
                        else
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_d_percent * 100 + "% 추가매수";
                        }
                    }
                    else if (row3["gubun"].ToString() == setting.cond_e_name)
                    {
                        if (add_mesu_type_sel == "0" || add_mesu_type_sel == "1")
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_e_percent * 100 + "% 추가매수(수량:" + buf_ct + ")";
                        }
                        else
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_e_percent * 100 + "% 추가매수";
                        }
                    }
                    else if (row3["gubun"].ToString() == setting.cond_f_name)
                    {
                        if (add_mesu_type_sel == "0" || add_mesu_type_sel == "1")
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_f_percent * 100 + "% 추가매수(수량:" + buf_ct + ")";
                        }
                        else
                        {
                            setting.txt_buf = "보유수량의 " + setting.div_f_percent * 100 + "% 추가매수";
                        }
                    }


                    if (buf_ct > 0)
                    {
                        // Split added buy in up to five steps with the div_add_mesu settings; it
                        // starts only before any order in this pass.
                        if (add_mesu_type_sel == "0" || add_mesu_type_sel == "1")
                        {
                            if (order_ct > 0)
                            {
                                break;
                            }
                            // Step 1: "0" uses the computed limit price, "1" a price-0 order with
                            // quote "03".
                            if (order_ct <= 4 && setting.div_add_mesu1_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu1_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    if (add_mesu_type_sel == "0")
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu1_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);
                                    }
                                    else if (add_mesu_type_sel == "1")
                                    {
                                        hogagb = "03";
                                        jumun_money = 0;
                                        money_msg = "시장가";
                                    }
                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row3["gubun"].ToString() + "_[조건식 추가매수1] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu1_percent * 100) + "% 첫번째 분할 매수");
                                        // Setting ct1 to 2 keeps the HTSADD row from being bought
                                        // again, and the row then ages out.
                                        row3["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "조건식 추가매수1 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 2 on the remainder, at a computed price.
                            if (order_ct <= 4 && setting.div_add_mesu2_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu2_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu2_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row3["gubun"].ToString() + "_[조건식 추가매수2] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu2_percent * 100) + "% 두번째 분할 매수");
                                        row3["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "조건식 추가매수2 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 3 on the remainder.
                            if (order_ct <= 4 && setting.div_add_mesu3_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu3_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu3_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row3["gubun"].ToString() + "_[조건식 추가매수3] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu3_percent * 100) + "% 세번째 분할 매수");
                                        row3["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "조건식 추가매수3 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 4 on the remainder.
                            if (order_ct <= 4 && setting.div_add_mesu4_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu4_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu4_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row3["gubun"].ToString() + "_[조건식 추가매수4] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu4_percent * 100) + "% 네번째 분할 매수");
                                        row3["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "조건식 추가매수4 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }

                            // Step 5 on the remainder.
                            if (order_ct <= 4 && setting.div_add_mesu5_use)
                            {
                                quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu5_percent);
                                if (buf_ct > 0 && quantitiy_div <= 0)
                                {
                                    quantitiy_div = 1;
                                }

                                if (quantitiy_div > 0)
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu5_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                    money_msg = Convert.ToString(jumun_money);

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        buf_ct = buf_ct - quantitiy_div;

                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_" + row3["gubun"].ToString() + "_[조건식 추가매수5] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu5_percent * 100) + "% 다섯번째 분할 매수");
                                        row3["ct1"] = 2;
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "조건식 추가매수5 주문 실패");
                                    }
                                    order_ct++;
                                }
                            }
                            // A split added buy ends every later order section.
                            order_bypass = true;
                            break;
                        }

                        // Single added buy: a limit at the current price for "2", or quote "03"
                        // with price 0 for "3".
                        if (add_mesu_type_sel == "2" || add_mesu_type_sel == "3")
                        {
                            if (order_ct <= 4)
                            {
                                if (add_mesu_type_sel == "2")
                                {
                                    hogagb = "00";
                                    jumun_money = Convert.ToInt32(db_selectea_0424total_price);
                                    money_msg = Convert.ToString(jumun_money);
                                }
                                else if (add_mesu_type_sel == "3")
                                {
                                    hogagb = "03";
                                    jumun_money = 0;
                                    money_msg = "시장가";
                                }

                                lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(buf_ct), jumun_money, hogagb, "");
                                setting.time_buf_order_chk = true;

                                if (lRet == 0)
                                {
                                    Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + buf_ct + "_" + row3["gubun"].ToString() + "_[조건식 추가매수] :: " + setting.txt_buf);
                                    row3["ct1"] = 2;
                                }
                                else
                                {
                                    Log.WriteLine(true, "조건식 추가매수 주문 실패");
                                }
                                order_ct++;
                            }

                            if (order_ct >= 5)
                            {
                                order_bypass = true;
                                break;
                            }
                        }
                    }
                }
            }

            // Rate-based added buys run only when add_mesu2_use is on. An accepted order writes an
            // HTSADD record with price 0, which db_selectab_total finds on later passes. The
            // condition added-buy query (price>0) never picks such a record.
            if (setting.add_mesu2_use)
            {
                // Defaults used only by the log text; each order branch below sets its own quote
                // and price.
                hogagb = "03";
                jumun_money = 0;
                money_msg = "시장가";
                setting.txt_buf = "";

                order_chk = 0;
                db_selectea_0424total_quantity = 0;
                db_add_mesu_limit_price_gap = 0;

                quantitiy_div = 0;

                buf_ct = 0;

                // Selects positions whose rate is at or below add_mesu2_rate and whose cost is
                // non-zero and below add_mesu2_pamt_rate percent of buy_cost. Example: buy_cost
                // 10,000,000 and pamt rate 50 give 100 / 50 = 2, so the cost must be under
                // 5,000,000.
                foreach (DataRow row3 in ds.Tables[0].Select("rate<=" + setting.add_mesu2_rate + " and price_mamt<>0  and price_mamt<" + Math.Truncate(setting.buy_cost / (100 / setting.add_mesu2_pamt_rate))))
                {
                    // Besides order_bypass, the add-buy end and stop flags and the three sale
                    // flags also stop this pass.
                    if (order_bypass || setting.checkaddbuyall_end || setting.add_mesu_stop_bypass || setting.all_medo || setting.time_cut_medo || setting.today_suikyul_limit2_medo)
                    {
                        break;
                    }
                    order_chk = db_selectba_total(row3["shcode"].ToString(), "HTS");

                    // A code qualifies only with no open HTS row, no Tables[1] row of any kind,
                    // and at least mesu_delay_time seconds since real_date; an empty real_date
                    // passes.
                    if (order_chk != 1
                        && setting.mxdb.db_selectab_total(row3["shcode"].ToString()) == 0
                        && !(setting.mxdb.db_selectab_total_adddate(row3["shcode"].ToString()) < setting.mesu_delay_time)
                        )
                    {
                        // The daily count and money limits skip the code once they are reached.
                        if (setting.add_mesu_limit_ct_use && setting.mxdb.db_select_addmesu_limit_ct(row3["shcode"].ToString()) >= setting.add_mesu_limit_ct)
                        {
                            continue;
                        }
                        if (setting.add_mesu_limit_money_use && setting.mxdb.db_select_addmesu_limit_money(row3["shcode"].ToString()) >= setting.add_mesu_limit_money)
                        {
                            continue;
                        }
                        //'해당 종목 오늘 추가매수편입 여부
                        if (setting.mxdb.db_selectff2_0424(row3["shcode"].ToString()) == 1 && setting.each_addmesu_limit_use)
                        {
                            // Skips codes whose add_mesu_stop flag (from db_updateaa_0424) is set,
                            // while each_addmesu_limit_use is on.
                            continue;
                        }
                        //'코스피 지수 이동평균선이 상승곡선이고 추가매수가 가능한 지수라면...
                        if (setting.kospi_jisu_use)
                        {
                            // Market type "0" selects the kospi rules. The kospi settings have no
                            // effect on codes of other markets.
                            if (mfMain.axKHOpenAPI.GetMarketType(row3["shcode"].ToString()).ToString() == "0")//코드별 market 구분
                            {
                                // sel2 0 or 2 compares kospi_buf3 with the threshold; sel2 1 or 2
                                // compares the opening-based rate, so 2 checks both. sel2 3
                                // requires both to be at or below the threshold.
                                if (setting.kospi_jisu_sel2 == 0 || setting.kospi_jisu_sel2 == 2)
                                {
                                    if ((setting.kospi_jisu_sel == 1 || setting.kospi_jisu_sel == 2) && Convert.ToDouble(setting.kospi_buf3) <= setting.kospi_jisu_rate)
                                    {
                                        continue;
                                    }
                                }
                                if (setting.kospi_jisu_sel2 == 1 || setting.kospi_jisu_sel2 == 2)
                                {
                                    if ((setting.kospi_jisu_sel == 1 || setting.kospi_jisu_sel == 2) && setting.kospi_start_rate <= setting.kospi_jisu_rate)
                                    {
                                        continue;
                                    }
                                }
                                else if (setting.kospi_jisu_sel2 == 3 && (setting.kospi_jisu_sel == 1 || setting.kospi_jisu_sel == 2) && Convert.ToDouble(setting.kospi_buf3) <= setting.kospi_jisu_rate && setting.kospi_start_rate <= setting.kospi_jisu_rate)
                                {
                                    continue;
                                }
                            }

                        }
                        //'코스닥 지수 이동평균선이 상승곡선이고 추가매수가 가능한 지수라면...
                        if (setting.kosdaq_jisu_use)
                        {
                            // Follows the same rules as the kospi block, using the kosdaq settings
                            // and market type "10".
                            if (mfMain.axKHOpenAPI.GetMarketType(row3["shcode"].ToString()).ToString() == "10")//코드별 market 구분
                            {
                                if (setting.kosdaq_jisu_sel2 == 0 || setting.kosdaq_jisu_sel2 == 2)
                                {
                                    if ((setting.kosdaq_jisu_sel == 1 || setting.kosdaq_jisu_sel == 2) && Convert.ToDouble(setting.kosdaq_buf3) <= setting.kosdaq_jisu_rate)
                                    {
                                        continue;
                                    }
                                }
                                if (setting.kosdaq_jisu_sel2 == 1 || setting.kosdaq_jisu_sel2 == 2)
                                {
                                    if ((setting.kosdaq_jisu_sel == 1 || setting.kosdaq_jisu_sel == 2) && setting.kosdaq_start_rate <= setting.kosdaq_jisu_rate)
                                    {
                                        continue;
                                    }
                                }
                                else if (setting.kosdaq_jisu_sel2 == 3 && (setting.kosdaq_jisu_sel == 1 || setting.kosdaq_jisu_sel == 2) && Convert.ToDouble(setting.kosdaq_buf3) <= setting.kosdaq_jisu_rate && setting.kosdaq_start_rate <= setting.kosdaq_jisu_rate)
                                {
                                    continue;
                                }
                            }
                        }

                        // The count is the add_mesu2_percent share of the held quantity, at least
                        // one share. Example: 80 held at 0.5 gives 40.
                        db_selectea_0424total_quantity = setting.mxdb.db_select7_0424(row3["shcode"].ToString());
                        db_selectea_0424total_price = Convert.ToDouble(row3["price"]);
                        // The gap is computed from the row's today_mesu, the same value
                        // db_select_addmesu_limit_money returns.
                        db_add_mesu_limit_price_gap = setting.add_mesu_limit_money - Convert.ToDouble(row3["today_mesu"]);

                        buf_ct = Math.Truncate(db_selectea_0424total_quantity * setting.add_mesu2_percent);
                        if (buf_ct <= 0)
                        {
                            buf_ct = 1;
                        }


                        // The same daily money cap as the other buy sections.
                        if (setting.add_mesu_limit_money_use && setting.add_mesu_limit_money_overlimit && db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                        {
                            buf_ct = Math.Truncate(db_add_mesu_limit_price_gap / db_selectea_0424total_price);
                            if (buf_ct <= 0)
                            {
                                buf_ct = 1;
                            }
                            if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                            {
                                buf_ct = 1;
                                if (db_add_mesu_limit_price_gap < (db_selectea_0424total_price * buf_ct))
                                {
                                    continue;
                                }
                            }
                        }

                        //'지정금액 이내로 제한 시작
                        //'지출될 금액이 설정금액을 초과하는 경우
                        if (setting.max_mesu_money_overlimit && setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                        {
                            // The same position cap against buy_cost.
                            buf_ct = Math.Truncate((setting.buy_cost - setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString())) / db_selectea_0424total_price);
                            if (buf_ct <= 0)
                            {
                                buf_ct = 1;
                            }
                            if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                            {
                                buf_ct = 1;
                                if (setting.buy_cost < setting.mxdb.db_select_0424_price_mamt(row3["shcode"].ToString()) + (db_selectea_0424total_price * buf_ct))
                                {
                                    continue;
                                }
                            }
                        }
                        //'지정금액 이내로 제한 끝

                        //'만단위 맞추기
                        if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                        {
                            // The same value bounds against setting.m100.
                            buf_ct = Math.Truncate(setting.m100 / db_selectea_0424total_price);
                            //'만단위 이하이면 1주수량
                            if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                            {
                                buf_ct = 1;
                                //'그래도 만단위 이내면 무조건 1주수량으로 수량확보
                                if (setting.m100 <= setting.m100 - (buf_ct * db_selectea_0424total_price) || (setting.m100 - (buf_ct * db_selectea_0424total_price) <= 0))
                                {
                                    continue;
                                }
                            }
                        }


                        // Log text: split choices include the count, single choices do not.
                        if (setting.add_mesu2_type_sel == "0" || setting.add_mesu2_type_sel == "1")
                        {
                            setting.txt_buf = "보유수량의 " + setting.add_mesu2_percent * 100 + "% 추가매수(수량:" + buf_ct + ")";
                        }
                        else
                        {
                            setting.txt_buf = "보유수량의 " + setting.add_mesu2_percent * 100 + "% 추가매수";
                        }


                        if (buf_ct > 0)
                        {
                            // Split added buy in up to five steps with the div_add_mesu settings.
                            if (setting.add_mesu2_type_sel == "0" || setting.add_mesu2_type_sel == "1")
                            {
                                if (order_ct > 0)
                                {
                                    break;
                                }
                                // Step 1 is the only split step that writes the HTSADD record,
                                // which blocks a repeat through db_selectab_total.
                                if (order_ct <= 4 && setting.div_add_mesu1_use)
                                {
                                    quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu1_percent);
                                    if (buf_ct > 0 && quantitiy_div <= 0)
                                    {
                                        quantitiy_div = 1;
                                    }

                                    if (quantitiy_div > 0)
                                    {
                                        if (setting.add_mesu2_type_sel == "0")
                                        {
                                            hogagb = "00";
                                            jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu1_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                            money_msg = Convert.ToString(jumun_money);
                                        }
                                        else if (setting.add_mesu2_type_sel == "1")
                                        {
                                            hogagb = "03";
                                            jumun_money = 0;
                                            money_msg = "시장가";
                                        }
                                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                        setting.time_buf_order_chk = true;

                                        if (lRet == 0)
                                        {
                                            //'매수주문 정보를 기록한다.
                                            dr = setting.mxdb.ds.Tables[1].NewRow();
                                            dr["shcode"] = row3["shcode"].ToString();
                                            dr["tr_gubun"] = "HTSADD";
                                            dr["hname"] = "";
                                            dr["price"] = 0;
                                            dr["ct1"] = 2;
                                            dr["quantity"] = 0;
                                            dr["order_quantity"] = 0;
                                            dr["gubun"] = 0;
                                            dr["message"] = "수익율추가매수주문진행";
                                            dr["ct1"] = 2;
                                            dr["ct2"] = 0;
                                            // ct3 = msg_mesu_ct makes the record last that many
                                            // aging passes before the cleanup drops it.
                                            dr["ct3"] = setting.msg_mesu_ct;
                                            dr["order_num"] = 0;
                                            dr["order_yh"] = "";
                                            setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                            dr = null;

                                            buf_ct = buf_ct - quantitiy_div;
                                            Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[수익율에 따른 추가매수1] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu1_percent * 100) + "% 첫번째 분할 매수");
                                        }
                                        else
                                        {
                                            Log.WriteLine(true, "수익율에 따른 추가매수1 주문 실패");
                                        }
                                        order_ct++;
                                    }
                                }

                                // Step 2 on the remainder; later steps write no record.
                                if (order_ct <= 4 && setting.div_add_mesu2_use)
                                {
                                    quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu2_percent);
                                    if (buf_ct > 0 && quantitiy_div <= 0)
                                    {
                                        quantitiy_div = 1;
                                    }

                                    if (quantitiy_div > 0)
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu2_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);

                                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                        setting.time_buf_order_chk = true;

                                        if (lRet == 0)
                                        {
                                            buf_ct = buf_ct - quantitiy_div;

                                            Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[수익율에 따른 추가매수2] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu2_percent * 100) + "% 두번째 분할 매수");
                                        }
                                        else
                                        {
                                            Log.WriteLine(true, "수익율에 따른 추가매수2 주문 실패");
                                        }
                                        order_ct++;
                                    }
                                }

                                // Step 3 on the remainder.
                                if (order_ct <= 4 && setting.div_add_mesu3_use)
                                {
                                    quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu3_percent);
                                    if (buf_ct > 0 && quantitiy_div <= 0)
                                    {
                                        quantitiy_div = 1;
                                    }

                                    if (quantitiy_div > 0)
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu3_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);

                                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                        setting.time_buf_order_chk = true;

                                        if (lRet == 0)
                                        {
                                            buf_ct = buf_ct - quantitiy_div;

                                            Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[수익율에 따른 추가매수3] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu3_percent * 100) + "% 세번째 분할 매수");
                                        }
                                        else
                                        {
                                            Log.WriteLine(true, "수익율에 따른 추가매수3 주문 실패");
                                        }
                                        order_ct++;
                                    }
                                }

                                // Step 4 on the remainder.
                                if (order_ct <= 4 && setting.div_add_mesu4_use)
                                {
                                    quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu4_percent);
                                    if (buf_ct > 0 && quantitiy_div <= 0)
                                    {
                                        quantitiy_div = 1;
                                    }

                                    if (quantitiy_div > 0)
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu4_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);

                                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                        setting.time_buf_order_chk = true;

                                        if (lRet == 0)
                                        {
                                            buf_ct = buf_ct - quantitiy_div;

                                            Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[수익율에 따른 추가매수4] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu4_percent * 100) + "% 네번째 분할 매수");
                                        }
                                        else
                                        {
                                            Log.WriteLine(true, "수익율에 따른 추가매수4 주문 실패");
                                        }
                                        order_ct++;
                                    }
                                }

                                // Step 5 on the remainder.
                                if (order_ct <= 4 && setting.div_add_mesu5_use)
                                {
                                    quantitiy_div = Math.Truncate(buf_ct * setting.div_add_mesu5_percent);
                                    if (buf_ct > 0 && quantitiy_div <= 0)
                                    {
                                        quantitiy_div = 1;
                                    }

                                    if (quantitiy_div > 0)
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(Util.GetPricePercent_meme(db_selectea_0424total_price, setting.div_add_mesu5_1_percent, setting.mxdb.db_select_0424_upjong_code(row3["shcode"].ToString())));
                                        money_msg = Convert.ToString(jumun_money);

                                        lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(quantitiy_div), jumun_money, hogagb, "");
                                        setting.time_buf_order_chk = true;

                                        if (lRet == 0)
                                        {
                                            buf_ct = buf_ct - quantitiy_div;

                                            Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + quantitiy_div + "_[수익율에 따른 추가매수5] :: " + setting.txt_buf + " / 추가매수 수량의 " + (setting.div_add_mesu5_percent * 100) + "% 다섯번째 분할 매수");
                                        }
                                        else
                                        {
                                            Log.WriteLine(true, "수익율에 따른 추가매수5 주문 실패");
                                        }
                                        order_ct++;
                                    }
                                }
                                // A split added buy ends the pass.
                                order_bypass = true;
                                break;
                            }

                            // Single added buy. An accepted order writes the same blocking HTSADD
                            // record.
                            if (setting.add_mesu2_type_sel == "2" || setting.add_mesu2_type_sel == "3")
                            {
                                if (order_ct <= 4)
                                {
                                    if (setting.add_mesu2_type_sel == "2")
                                    {
                                        hogagb = "00";
                                        jumun_money = Convert.ToInt32(db_selectea_0424total_price);
                                        money_msg = Convert.ToString(jumun_money);
                                    }
                                    else if (setting.add_mesu2_type_sel == "3")
                                    {
                                        hogagb = "03";
                                        jumun_money = 0;
                                        money_msg = "시장가";
                                    }

                                    lRet = mfMain.axKHOpenAPI.SendOrder("주문", "1007", setting.login_account, 1, row3["shcode"].ToString(), Convert.ToInt32(buf_ct), jumun_money, hogagb, "");
                                    setting.time_buf_order_chk = true;

                                    if (lRet == 0)
                                    {
                                        //'매수주문 정보를 기록한다.
                                        dr = setting.mxdb.ds.Tables[1].NewRow();
                                        dr["shcode"] = row3["shcode"].ToString();
                                        dr["tr_gubun"] = "HTSADD";
                                        dr["hname"] = "";
                                        dr["price"] = 0;
                                        dr["ct1"] = 2;
                                        dr["quantity"] = 0;
                                        dr["order_quantity"] = 0;
                                        dr["gubun"] = 0;
                                        dr["message"] = "수익율추가매수주문진행";
                                        dr["ct1"] = 2;
                                        dr["ct2"] = 0;
                                        dr["ct3"] = setting.msg_mesu_ct;
                                        dr["order_num"] = 0;
                                        dr["order_yh"] = "";
                                        setting.mxdb.ds.Tables[1].Rows.Add(dr);
                                        dr = null;
                                        Log.WriteLine(true, row3["shcode"].ToString() + "_" + db2_select_1833(row3["shcode"].ToString()) + "_주문가:" + money_msg + "_수량:" + buf_ct + "_[수익율에 따른 추가매수] :: " + setting.txt_buf);
                                    }
                                    else
                                    {
                                        Log.WriteLine(true, "수익율에 따른 추가매수 주문 실패");
                                    }
                                    order_ct++;
                                }

                                if (order_ct >= 5)
                                {
                                    order_bypass = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Aging as in db_selectda_total, gated by time_buf4.
            if (setting.time_buf4 == 0)
            {
                foreach (DataRow row4 in ds.Tables[1].Select("(tr_gubun='1833' or tr_gubun='HTSADD'  or tr_gubun='HTSSUB' or tr_gubun='HTSSUB2' or tr_gubun='HTS')"))
                {
                    row4["ct2"] = Convert.ToDouble(row4["ct2"]) + 1;
                }
            }
            setting.code1_ing = false;
        }
        /// <summary>
        /// Sets the price on every Tables[1] row of the code, whatever its kind, including rows
        /// marked -1. A price string that does not parse throws on the first row, so the catch
        /// leaves every row unchanged.
        /// </summary>
        public void db_update_total(string shcode, string price)
        {
            try
            {
                foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "'"))
                {
                    row["price"] = Convert.ToDouble(price);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Sets the price only on rows of the given kind whose price is still exactly 0. Rows at -1
        /// or already priced are left as they are.
        /// </summary>
        public void db_update4_total(string shcode, double price, string tr_gubun)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun='" + tr_gubun + "' and price=0"))
            {
                row["price"] = price;
            }
        }
        /// <summary>
        /// Subtracts the given count from order_mesu_qty of the matching rows. Example: 10 minus 4
        /// leaves 6, which no longer equals order_quantity 10, so a later cancel of that order
        /// updates the counts.
        /// </summary>
        public void db_update5_total(string shcode, double ordnum, string order_mesu_qty)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and order_num=" + ordnum + ""))
            {
                row["order_mesu_qty"] = Convert.ToDouble(row["order_mesu_qty"]) - Convert.ToDouble(order_mesu_qty);
            }
        }
        /// <summary>
        /// Removes the HTS rows for the code and order number; the empty catch ignores a row that
        /// cannot be deleted.
        /// </summary>
        public void db_delete_total(string shcode, double order_num)
        {
            foreach (DataRow row in ds.Tables[1].Select("shcode='" + shcode + "' and tr_gubun='HTS' and order_num=" + order_num + ""))
            {
                try
                {
                    row.Delete();
                }
                catch { }
            }
        }
        /// <summary>
        /// Adds a file row with ct1 = 1 and an s_date from the database's now(). This file ct1 is
        /// not Tables[0].ct1. Together, db_update3_0424 (every ct1 to 0), this method or
        /// db_update_0424 (ct1 to 1) and db_delete_0424 (rows still at 0 deleted) use the file ct1
        /// as a seen mark.
        /// </summary>
        public void db_insert_0424(string shcode, string jogun)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("Insert Into xing_tr_0424(shcode, ct1, s_date, jogun) Values(?,1, now(),?)");
                db_add_param(command, shcode);
                db_add_param(command, jogun);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets the file seen mark for an existing code; a code with no file row changes nothing.
        /// </summary>
        public void db_update_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set ct1=1 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes grid cell (x, y) of Tables[5]: row ID x, column named y, which is at index y + 1.
        /// A missing row changes nothing.
        /// </summary>
        public void db_update_ts(int x, int y, float ts_data)
        {
            foreach (DataRow row2 in ds.Tables[5].Select("ID='" + x + "'"))
            {
                row2[y + 1] = ts_data;
            }
        }

        /// <summary>
        /// Writes the top rate to sp1 unconditionally, unlike db_update2_0424, which only raises
        /// it.
        /// </summary>
        public void db_update_t_rate_0424(string shcode, double t_rate)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set sp1=" + t_rate + " where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Resets the file buy count of every row; today_buy_ct in memory is not touched.
        /// </summary>
        public void db_update_0424_sp2_init()//매수 횟수
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set sp2=0 where 1");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Resets the file's daily bought money for every row; today_mesu in memory keeps its
        /// value.
        /// </summary>
        public void db_update_0424_sp5_init()//당일 매수 금액
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set sp5=0 where 1");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Resets the file sell count of every row; today_sell_ct in memory is not touched.
        /// </summary>
        public void db_update_0424_sp7_init()//매도 횟수
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set sp7=0 where 1");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one to the code's buy count in the file (sp2) and in memory (today_buy_ct). A code
        /// not in Tables[0] is counted in neither.
        /// </summary>
        public void db_update_0424_sp2_ct(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("update xing_tr_0424 set sp2=sp2+1 where shcode=?");
                    db_add_param(command, row["shcode"]);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
                row["today_buy_ct"] = Convert.ToDouble(row["today_buy_ct"]) + 1;
            }
        }

        /// <summary>
        /// True if any row of the code and order number has order_mesu_qty different from
        /// order_quantity.
        /// </summary>
        public bool select_total_order_ct_chk(string shcode, string ordnum)
        {
            foreach (DataRow row3 in ds.Tables[1].Select("shcode='" + shcode + "' and order_num='" + ordnum + "'"))
            {
                if (row3["order_quantity"].ToString() != row3["order_mesu_qty"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds one to the sell count in sp7 and today_sell_ct, again only for codes in Tables[0].
        /// </summary>
        public void db_update_0424_sp7_ct(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("update xing_tr_0424 set sp7=sp7+1 where shcode=?");
                    db_add_param(command, row["shcode"]);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
                row["today_sell_ct"] = Convert.ToDouble(row["today_sell_ct"]) + 1;
            }
        }

        /// <summary>
        /// Stores the add-buy stop flag (sp3), the sell stop flag (sp4) and the target rate (sp6)
        /// in the file, then mirrors them into Tables[0]. A flag of 1 becomes "편입" and any other
        /// value "미편입".
        /// </summary>
        public void db_updateaa_0424(string shcode, int boyu_addmesu_stop, int boyu_medo_stop, double set_rate)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set sp3 =" + boyu_addmesu_stop + ",sp4=" + boyu_medo_stop + ",sp6=" + set_rate + " where shcode = ?");
                db_add_param(command, shcode);
                command.Connection = setting.mxdb.conn;
                command.ExecuteNonQuery();
            }

            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                if (boyu_addmesu_stop == 1)
                {
                    row["add_mesu_stop"] = "편입";
                }
                else
                {
                    row["add_mesu_stop"] = "미편입";
                }

                if (boyu_medo_stop == 1)
                {
                    row["medo_stop"] = "편입";
                }
                else
                {
                    row["medo_stop"] = "미편입";
                }
                row["set_rate"] = set_rate;
            }
        }

        /// <summary>
        /// Adds the money to today_mesu and sp5, and both change only when the code is in
        /// Tables[0]. Example: 300,000 added to 200,000 gives 500,000.
        /// </summary>
        public void db_update_0424_sp5(string shcode, double today_mesu_money)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                row["today_mesu"] = Convert.ToDouble(row["today_mesu"]) + today_mesu_money;
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("update xing_tr_0424 set sp5=sp5+" + today_mesu_money + " where shcode=?");
                    db_add_param(command, shcode);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Scratch values of db_update2_0424, reset at the start of each call.
        /// </summary>
        double price_mamt = 0;
        double p_mamt = 0;
        double p_sunik = 0;
        double saegum = 0;
        double mesu_susuryo = 0;
        double medo_susuryo = 0;
        double suikrul = 0;
        double db_update2_0424_quantity = 0;
        /// <summary>
        /// Applies one price update to the code's position row. It sets price and the day's limit
        /// prices, counts the update in ct1 and recomputes value, profit and rate. It also formats
        /// the change text, raises t_rate and sp1, and clears sell_check when floor(rate) changes.
        /// setting.code10_ing is true while it runs.
        /// </summary>
        public void db_update2_0424(string shcode, double price, double real_y_gap_price, double y_rate)
        {
            setting.code10_ing = true;
            price_mamt = 0;
            p_mamt = 0;
            p_sunik = 0;
            saegum = 0;
            mesu_susuryo = 0;
            medo_susuryo = 0;
            suikrul = 0;
            db_update2_0424_quantity = 0;
            
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                db_update2_0424_quantity = Convert.ToDouble(row["quantity"]);
                price_mamt = Convert.ToDouble(row["price_mamt"]);
                row["price"] = price;
                row["real_y_gap_price"] = real_y_gap_price;

                // top_price and low_price are computed only while one of them is empty. The base
                // is price minus real_y_gap_price, with market 1 for 코스피 and 2 for 코스닥; other
                // upjong_code values leave them empty. Example: price 10,500 and gap 500 pass
                // 10,000.
                if(row["top_price"].ToString()=="" || row["low_price"].ToString() == "")
                {
                    if (row["upjong_code"].ToString() == "코스피")
                    {
                        row["top_price"] = Util.GetPricePercent_top_limit((price - real_y_gap_price), 1);
                        row["low_price"] = Util.GetPricePercent_low_limit((price - real_y_gap_price), 1);
                    }
                    else if (row["upjong_code"].ToString() == "코스닥")
                    {
                        row["top_price"] = Util.GetPricePercent_top_limit((price - real_y_gap_price), 2);
                        row["low_price"] = Util.GetPricePercent_low_limit((price - real_y_gap_price), 2);
                    }
                }

                // Counted on every update; db_select5_0424 compares ct1 with ct2 to find codes
                // that got no update since its last run.
                row["ct1"] = Convert.ToDouble(row["ct1"]) + 1;

                // mesu_susuryo and medo_susuryo both use mesu_susuryo_pro, on the cost and on the
                // current value respectively, rounded down to tens. saegum is 0.3% of the current
                // value rounded to units.
                mesu_susuryo = price_mamt * setting.mesu_susuryo_pro;
                mesu_susuryo = Math.Floor(mesu_susuryo / 10) * 10;

                medo_susuryo = price * db_update2_0424_quantity * setting.mesu_susuryo_pro;
                medo_susuryo = Math.Floor(medo_susuryo / 10) * 10;

                saegum = price * db_update2_0424_quantity * 0.003;
                saegum = Math.Round(saegum, 0);

                // Worked example with mesu_susuryo_pro 0.00015, cost 1,000,000 and 100 shares at
                // 10,600: mesu_susuryo 150, medo_susuryo 159 becomes 150, saegum 3,180. appamt =
                // 1,060,000 - 150 - 150 - 3,180 = 1,056,520, dtsunik = 56,520, and rate = 5.652,
                // rounded to 5.65.
                p_mamt = price * db_update2_0424_quantity - mesu_susuryo - medo_susuryo - saegum;
                row["appamt"] = p_mamt;

                p_sunik = p_mamt - price_mamt;
                row["dtsunik"] = p_sunik;

                suikrul = Math.Round((p_sunik / price_mamt) * 100, 2);
                row["rate"] = suikrul;

                // Change text is ▲ or ▼ followed by the amount with its non-digits removed by the
                // regex. Example: -500 shows as ▼500, and a zero change keeps the plain number.
                if (real_y_gap_price > 0)
                {
                    row["y_gap_price"] = "▲" + Util.GetNumberFormat(Regex.Replace(real_y_gap_price.ToString(), @"\D", "")) + " (" + Util.GetNumberFormat2(y_rate) + "%)";
                }
                else if (real_y_gap_price < 0)
                {
                    row["y_gap_price"] = "▼" + Util.GetNumberFormat(Regex.Replace(real_y_gap_price.ToString(), @"\D", "")) + " (" + Util.GetNumberFormat2(y_rate) + "%)";
                }
                else
                {
                    row["y_gap_price"] = real_y_gap_price.ToString() + " (" + Util.GetNumberFormat2(y_rate) + "%)";
                }
                // t_rate only rises. The file update adds "sp1 < new rate" to its condition, so a
                // higher stored value is kept.
                if (Convert.ToDouble(row["t_rate"]) < suikrul)
                {
                    row["t_rate"] = suikrul;
                    using (OleDbCommand command = new OleDbCommand())
                    {
                        command.CommandText = string.Format("update xing_tr_0424 set sp1=" + suikrul + " where shcode=? and sp1<" + suikrul + "");
                        db_add_param(command, shcode);
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }
                }
                // sell_check is cleared whenever the whole-number rate changes, in either
                // direction. Example: l_rate 4 and a new rate 5.1 set l_rate to 5 and clear the
                // mark, while 4.9 leaves both alone.
                if (Convert.ToDouble(row["l_rate"]) != Math.Floor(suikrul))
                {
                    row["l_rate"] = Math.Floor(suikrul);
                    row["sell_check"] = 0;
                }
            }
            setting.code10_ing = false;
        }
        /// <summary>
        /// Sets the file ct1 of every row to 0, the start of the seen-mark sweep that
        /// db_delete_0424 finishes.
        /// </summary>
        public void db_update3_0424()
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_0424 set ct1=0 where 1");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Scratch values of db_update4_0424, reset for each matching row.
        /// </summary>
        double db_update4_0424_saegum = 0;
        double db_update4_0424_mesu_susuryo = 0;
        double db_update4_0424_medo_susuryo = 0;
        double db_update4_0424_p_sunik = 0;
        double db_update4_0424_p_mamt = 0;
        double db_update4_0424_suikrul = 0;
        double db_update4_0424_t_rate = 0;
        /// <summary>
        /// Writes a new quantity, cost and pamt into the position row and recomputes value, profit
        /// and rate. It uses the same fee formulas as db_update2_0424, but with the row's stored
        /// price. It stamps real_date in memory and sp16 in the file with the current time.
        /// </summary>
        public void db_update4_0424(string shcode, double quantity, double price_mamt, double pamt)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                db_update4_0424_saegum = 0;
                db_update4_0424_mesu_susuryo = 0;
                db_update4_0424_medo_susuryo = 0;
                db_update4_0424_p_sunik = 0;
                db_update4_0424_p_mamt = 0;
                db_update4_0424_suikrul = 0;
                db_update4_0424_t_rate = 0;

                row["quantity"] = quantity;
                row["price_mamt"] = price_mamt;
                row["pamt"] = pamt;
                // DateTime.Now goes into a string column as text, which Convert.ToDateTime reads
                // back in the day rules and in db_selectab_total_adddate.
                row["real_date"] = DateTime.Now;

                db_update4_0424_mesu_susuryo = Convert.ToDouble(row["price_mamt"]) * setting.mesu_susuryo_pro;
                db_update4_0424_mesu_susuryo = Math.Floor(db_update4_0424_mesu_susuryo / 10) * 10;

                db_update4_0424_medo_susuryo = Convert.ToDouble(row["price"]) * Convert.ToDouble(row["quantity"]) * setting.mesu_susuryo_pro;
                db_update4_0424_medo_susuryo = Math.Floor(db_update4_0424_medo_susuryo / 10) * 10;

                db_update4_0424_saegum = Convert.ToDouble(row["price"]) * Convert.ToDouble(row["quantity"]) * 0.003;
                db_update4_0424_saegum = Math.Round(db_update4_0424_saegum, 0);

                db_update4_0424_p_mamt = Convert.ToDouble(row["price"]) * Convert.ToDouble(row["quantity"]) - db_update4_0424_mesu_susuryo - db_update4_0424_medo_susuryo - db_update4_0424_saegum;
                row["appamt"] = db_update4_0424_p_mamt;

                db_update4_0424_p_sunik = db_update4_0424_p_mamt - Convert.ToDouble(row["price_mamt"]);
                row["dtsunik"] = db_update4_0424_p_sunik;

                db_update4_0424_suikrul = Math.Round(db_update4_0424_p_sunik / Convert.ToDouble(row["price_mamt"]) * 100, 2);
                row["rate"] = db_update4_0424_suikrul;

                db_update4_0424_t_rate = Convert.ToDouble(row["t_rate"]);
                //기본수익율의 버튼조건으로 기본수익율의 탑외 수익율이  어떻게 변해도 DB에 기록되지 않도록 조건
                if (db_update4_0424_t_rate < db_update4_0424_suikrul)
                {
                    // The file copy sp1 is written only while sell_baserate_day is 0; t_rate in
                    // memory still rises.
                    if (setting.sell_baserate_day == 0)
                    {
                        setting.mxdb.db_update_t_rate_0424(shcode, db_update4_0424_suikrul);
                    }
                    db_update4_0424_t_rate = db_update4_0424_suikrul;
                }
                row["t_rate"] = db_update4_0424_t_rate;

                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("update xing_tr_0424 set sp16=now() where shcode=?");
                    db_add_param(command, shcode);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Sets possible_quantity, the count the sell pass orders from.
        /// </summary>
        public void db_update5_0424(string shcode, double quantity)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                row["possible_quantity"] = quantity;
            }
        }

        /// <summary>
        /// Marks the position so the trailing sell rule skips it until l_rate changes.
        /// </summary>
        public void db_update7_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                row["sell_check"] = 1;
            }
        }

        /// <summary>
        /// Stamps sp16 in the file only; Tables[0].real_date is not changed, and a code absent from
        /// Tables[0] is not stamped.
        /// </summary>
        public void db_update_0424_real_date(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("update xing_tr_0424 set sp16=now() where shcode=?");
                    db_add_param(command, shcode);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the file rows whose ct1 is still 0 after the seen marks were set.
        /// </summary>
        public void db_delete_0424()
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("delete from xing_tr_0424 where ct1=0");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes every zero-quantity position from the file and from Tables[0]. Each file delete
        /// runs before its memory row is removed.
        /// </summary>
        public void db_delete2_0424()
        {
            foreach (DataRow row in ds.Tables[0].Select("quantity=0"))
            {
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.CommandText = string.Format("delete from xing_tr_0424 where shcode=?");
                    db_add_param(command, row["shcode"]);
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }
                try
                {
                    row.Delete();
                }
                catch { }
            }
        }
        /// <summary>
        /// Deletes the file row only; the memory rows stay.
        /// </summary>
        public void db_delete3_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("delete from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns 1 when the file has a row for the code; ExecuteScalar returns null when no row
        /// matches.
        /// </summary>
        public double db_selectfa_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select shcode from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                if (command.ExecuteScalar() != null)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns 1 when the code is in Tables[0].
        /// </summary>
        public double db_selectfb_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Scratch result of db_selectfc_0424.
        /// </summary>
        DateTime ret_date;
        /// <summary>
        /// Returns the file's s_date parsed with DateTime.Parse, or the current time when no row
        /// exists. The query runs twice, once to test and once to read.
        /// </summary>
        public DateTime db_selectfc_0424(string shcode)
        {
            ret_date = DateTime.Now;
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select s_date from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    ret_date = DateTime.Parse(command.ExecuteScalar().ToString());
                }
                return ret_date;
            }
        }

        /// <summary>
        /// Returns sp16 as text, or an empty string when no row exists or reading fails.
        /// </summary>
        public string db_select_0424_sp16(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp16 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    try
                    {
                        return command.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns sp1 only when it is above 0. The (double) cast unboxes, so the column must come
        /// back as a Double.
        /// </summary>
        public double db_selectfd_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp1 from xing_tr_0424 where shcode=? and sp1>0");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns sp2, the file buy count, with the same Double requirement.
        /// </summary>
        public double db_selectfe_0424(string shcode)//매수
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp2 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Returns sp7, the file sell count.
        /// </summary>
        public double db_selectfe2_0424(string shcode)//매도
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp7 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns sp3 from the file.
        /// </summary>
        public double db_selectff_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp3 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns 1 when the position's add_mesu_stop holds "편입".
        /// </summary>
        public double db_selectff2_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                if (row["add_mesu_stop"].ToString() == "편입")
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns sp4 from the file.
        /// </summary>
        public double db_selectfg_0424(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp4 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Returns 1 when the position's medo_stop holds "편입".
        /// </summary>
        public double db_selectfg2_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                if (row["medo_stop"].ToString() == "편입")
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns sp5 from the file.
        /// </summary>
        public double db_select_0424_sp5(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp5 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns sp6 from the file.
        /// </summary>
        public double db_select_0424_sp6(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select sp6 from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (double)command.ExecuteScalar();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns jogun as text. The (string) cast requires a text value rather than DBNull.
        /// </summary>
        public string db_select_0424_jogun(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("select jogun from xing_tr_0424 where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;

                if (command.ExecuteScalar() != null)
                {
                    return (string)command.ExecuteScalar();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Market number passed to the pricing helpers: 1 for 코스피 and 2 for 코스닥. A missing code or
        /// any other value also gives 1.
        /// </summary>
        public int db_select_0424_upjong_code(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                if (row["upjong_code"].ToString() == "코스피")
                {
                    return 1;
                }
                else if (row["upjong_code"].ToString() == "코스닥")
                {
                    return 2;
                }
            }
            return 1;
        }

        /// <summary>
        /// Returns the position's cost, or 0 when the code is not held.
        /// </summary>
        public double db_select_0424_price_mamt(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return Convert.ToDouble(row["price_mamt"]);
            }
            return 0;
        }

        /// <summary>
        /// Row under construction in db_select_1833.
        /// </summary>
        DataRow dr35;

        public void db_select_1833()
        {
            using (OleDbDataAdapter oda = new OleDbDataAdapter("select * FROM xing_tr_1833 order by shcode", conn))
            {
                // This local ds hides the field of the same name, which is why the target table is
                // reached through setting.mxdb.
                using (DataSet ds = new DataSet())
                {
                    oda.Fill(ds);
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        dr35 = setting.mxdb.ds.Tables[4].NewRow();
                        dr35["shcode"] = row["shcode"];
                        dr35["hname"] = row["hname"];
                        if (Convert.ToDouble(row["c1"]) == 1)
                        {
                            dr35["c1"] = "편입";
                        }
                        else
                        {
                            dr35["c1"] = "미편입";
                        }
                        if (Convert.ToDouble(row["c2"]) == 1)
                        {
                            dr35["c2"] = "편입";
                        }
                        else
                        {
                            dr35["c2"] = "미편입";
                        }
                        dr35["c3"] = row["c3"];
                        dr35["c4"] = row["c4"];
                        dr35["c5"] = row["c5"];
                        dr35["c6"] = row["c6"];
                        dr35["c7"] = row["c7"];
                        dr35["c8"] = row["c8"];
                        dr35["c9"] = row["c9"];
                        dr35["c10"] = row["c10"];
                        dr35["c11"] = row["c11"];
                        dr35["c12"] = row["c12"];
                        dr35["c13"] = row["c13"];
                        dr35["c14"] = row["c14"];
                        dr35["c15"] = row["c15"];
                        setting.mxdb.ds.Tables[4].Rows.Add(dr35);
                        dr35 = null;
                    }
                    ds.Reset();
                    ds.Clear();
                }
            }
        }
        /// <summary>
        /// Adds a file row. c1 and c2 are written into the SQL text as numbers, while the code and
        /// name fill the two ? marks in that order.
        /// </summary>
        public void db_update_add_filter(string shcode, string hname, int c1, int c2)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("insert into xing_tr_1833(shcode,hname,c1,c2) values (?,?," + c1 + "," + c2 + ")");
                db_add_param(command, shcode);
                db_add_param(command, hname);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The three parameters fill the ? marks in order: the new code, the new name, and then the
        /// old code in the WHERE clause.
        /// </summary>
        public void db_update_modify_filter(string ori_shcode, string shcode, string hname, int c1, int c2)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_1833 set shcode =?,hname =?,c1 =" + c1 + ",c2 =" + c2 + " where shcode = ?");
                db_add_param(command, shcode);
                db_add_param(command, hname);
                db_add_param(command, ori_shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes the file row with that code; Tables[4] is not touched.
        /// </summary>
        public void db_update_delete_filter(string ori_shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("delete from xing_tr_1833 where shcode = ?");
                db_add_param(command, ori_shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Scratch values of db_select_ts.
        /// </summary>
        int ts_i = 0;
        string[] ts_result;
        DataRow dr36;
        /// <summary>
        /// Fills Tables[5] from setting.ts_data split on '|'. It makes 51 rows, for i = 0, 51, ...,
        /// 2550 (the next value, 2601, passes 2600), and each row takes 51 consecutive fields. The
        /// text must therefore hold at least 2,601 fields. Row ID n takes fields 51n to 51n + 50;
        /// for example, row 2 takes fields 102 to 152. A second call throws on the repeated ID
        /// keys.
        /// </summary>
        public void db_select_ts()
        {
            ts_result = setting.ts_data.Split('|');
            ts_i = 0;
            for (int i = 0; i <= 2600; i = i + 51)
            {
                dr36 = setting.mxdb.ds.Tables[5].NewRow();
                dr36["ID"] = ts_i;
                // The field text goes into float columns, which convert it when it is assigned.
                dr36["0"] = ts_result[i + 0];
                dr36["1"] = ts_result[i + 1];
                dr36["2"] = ts_result[i + 2];
                dr36["3"] = ts_result[i + 3];
                dr36["4"] = ts_result[i + 4];
                dr36["5"] = ts_result[i + 5];
                dr36["6"] = ts_result[i + 6];
                dr36["7"] = ts_result[i + 7];
                dr36["8"] = ts_result[i + 8];
                dr36["9"] = ts_result[i + 9];

                dr36["10"] = ts_result[i + 10];
                dr36["11"] = ts_result[i + 11];
                dr36["12"] = ts_result[i + 12];
                dr36["13"] = ts_result[i + 13];
                dr36["14"] = ts_result[i + 14];
                dr36["15"] = ts_result[i + 15];
                dr36["16"] = ts_result[i + 16];
                dr36["17"] = ts_result[i + 17];
                dr36["18"] = ts_result[i + 18];
                dr36["19"] = ts_result[i + 19];

                dr36["20"] = ts_result[i + 20];
                dr36["21"] = ts_result[i + 21];
                dr36["22"] = ts_result[i + 22];
                dr36["23"] = ts_result[i + 23];
                dr36["24"] = ts_result[i + 24];
                dr36["25"] = ts_result[i + 25];
                dr36["26"] = ts_result[i + 26];
                dr36["27"] = ts_result[i + 27];
                dr36["28"] = ts_result[i + 28];
                dr36["29"] = ts_result[i + 29];

                dr36["30"] = ts_result[i + 30];
                dr36["31"] = ts_result[i + 31];
                dr36["32"] = ts_result[i + 32];
                dr36["33"] = ts_result[i + 33];
                dr36["34"] = ts_result[i + 34];
                dr36["35"] = ts_result[i + 35];
                dr36["36"] = ts_result[i + 36];
                dr36["37"] = ts_result[i + 37];
                dr36["38"] = ts_result[i + 38];
                dr36["39"] = ts_result[i + 39];

                dr36["40"] = ts_result[i + 40];
                dr36["41"] = ts_result[i + 41];
                dr36["42"] = ts_result[i + 42];
                dr36["43"] = ts_result[i + 43];
                dr36["44"] = ts_result[i + 44];
                dr36["45"] = ts_result[i + 45];
                dr36["46"] = ts_result[i + 46];
                dr36["47"] = ts_result[i + 47];
                dr36["48"] = ts_result[i + 48];
                dr36["49"] = ts_result[i + 49];

                dr36["50"] = ts_result[i + 50];
                setting.mxdb.ds.Tables[5].Rows.Add(dr36);
                dr36 = null;
                ts_i++;
            }
        }
        /// <summary>
        /// Returns grid cell (x, y) when it is above 0, and 0 otherwise, including when the row is
        /// missing.
        /// </summary>
        public double db_select_ts2(int x, int y)
        {
            foreach (DataRow row2 in ds.Tables[5].Select("ID='" + x + "'"))
            {
                if (Convert.ToDouble(row2[y + 1]) > 0)
                {
                    return Convert.ToDouble(row2[y + 1]);
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns 1 when the code is held.
        /// </summary>
        public double db_select2_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns 1 when the code is held at a price different from the one given.
        /// </summary>
        public double db_select2_0424(string shcode, double price)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'and price<>" + price + ""))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns 1 when the total reaches setting.limit_ct. The total is the held positions, plus
        /// all 1833 search rows, plus the HTS rows whose gubun is one of conditions a, b or c, "로딩"
        /// or empty. Example: 12 held, 3 search rows and 2 such orders make 17, which meets a limit
        /// of 17.
        /// </summary>
        public double db_select3_total0424()
        {
            if (ds.Tables[0].Rows.Count + Convert.ToDouble(ds.Tables[1].Compute("count(shcode)", "tr_gubun='1833'")) + Convert.ToDouble(ds.Tables[1].Compute("count(shcode)", "tr_gubun='HTS' and ((gubun='" + setting.cond_a_name + "') or (gubun='" + setting.cond_b_name + "') or (gubun='" + setting.cond_c_name + "') or (gubun='로딩') or (gubun=''))")) >= setting.limit_ct)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Checks one market's share of setting.limit_ct. Tables[1] rows with upjong_code "0" plus
        /// positions marked 코스피, as a percentage of limit_ct, are compared with boyu_kospi_rate;
        /// "10" and 코스닥 are compared with boyu_kosdaq_rate. Any other argument returns 1. Example:
        /// limit 20, with 3 rows and 5 positions, gives 40%, so a rate of 40 returns 1.
        /// </summary>
        public double db_select_boyu_rate(string upcode_code)
        {
            if (upcode_code == "0")
            {
                if (((Convert.ToDouble(setting.mxdb.ds.Tables[1].Compute("count(shcode)", "upjong_code='0'")) + Convert.ToDouble(setting.mxdb.ds.Tables[0].Compute("count(shcode)", "upjong_code='코스피'"))) / setting.limit_ct * 100) >= setting.boyu_kospi_rate)
                {
                    return 1;
                }
            }
            else if (upcode_code == "10")
            {
                if (((Convert.ToDouble(setting.mxdb.ds.Tables[1].Compute("count(shcode)", "upjong_code='10'")) + Convert.ToDouble(setting.mxdb.ds.Tables[0].Compute("count(shcode)", "upjong_code='코스닥'"))) / setting.limit_ct * 100) >= setting.boyu_kosdaq_rate)
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns 1 when the code is held.
        /// </summary>
        public double db_select4_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Scratch values of db_select5_0424; both are reset for each code.
        /// </summary>
        string db_select5_0424_screen_num = "";
        string db_select5_0424_screen_num_buf = "";
        DataRow dr21;
        /// <summary>
        /// Re-registers real-time data for positions with ct1 equal to ct2, meaning no price update
        /// arrived since the last run. A code already in Tables[3] is registered again on its
        /// recorded screen. A new code takes the first of screens 9000 to 9007 that holds fewer
        /// than 100 codes and is recorded in Tables[3]. Finally ct2 is set to ct1 everywhere, so
        /// the next run sees only codes that stay silent from now on.
        /// </summary>
        public void db_select5_0424()
        {
            foreach (DataRow row in ds.Tables[0].Select("ct1=ct2"))
            {
                db_select5_0424_screen_num_buf = "";
                db_select5_0424_screen_num = "";
                foreach (DataRow row2 in ds.Tables[3].Select("shcode='" + row["shcode"].ToString() + "'"))
                {
                    // Tables[3] keys on shcode, so this runs at most once per code.
                    mfMain.axKHOpenAPI.SetRealReg(row2["real_screen_num"].ToString(), row["shcode"].ToString(), "9001;10;11;12;16;25", "1");
                    db_select5_0424_screen_num_buf = row2["real_screen_num"].ToString();
                }
                if (db_select5_0424_screen_num_buf == "")
                {
                    // Screens fill in order, and a screen counts as full once 100 codes are
                    // recorded on it.
                    if (setting.mxdb.db_select_screen_num_ct("9000") < 100)
                    {
                        db_select5_0424_screen_num = "9000";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9001") < 100)
                    {
                        db_select5_0424_screen_num = "9001";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9002") < 100)
                    {
                        db_select5_0424_screen_num = "9002";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9003") < 100)
                    {
                        db_select5_0424_screen_num = "9003";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9004") < 100)
                    {
                        db_select5_0424_screen_num = "9004";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9005") < 100)
                    {
                        db_select5_0424_screen_num = "9005";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9006") < 100)
                    {
                        db_select5_0424_screen_num = "9006";
                    }
                    else if (setting.mxdb.db_select_screen_num_ct("9007") < 100)
                    {
                        db_select5_0424_screen_num = "9007";
                    }
                    mfMain.axKHOpenAPI.SetRealReg(db_select5_0424_screen_num, row["shcode"].ToString(), "9001;10;11;12;16;25", "1");
                    dr21 = setting.mxdb.ds.Tables[3].NewRow();
                    dr21["shcode"] = row["shcode"].ToString();
                    dr21["real_screen_num"] = db_select5_0424_screen_num;
                    setting.mxdb.ds.Tables[3].Rows.Add(dr21);
                    dr21 = null;
                }
            }
            // The kospi and kosdaq counters use the same unchanged-since-last-run test to clear
            // call_7 and call_8; their copies are taken below.
            if (setting.kospi_ct1 == setting.kospi_ct2)
            {
                setting.call_7 = false;
            }
            if (setting.kosdaq_ct1 == setting.kosdaq_ct2)
            {
                setting.call_8 = false;
            }

            foreach (DataRow row in ds.Tables[0].Select("ct1<>ct2"))
            {
                row["ct2"] = row["ct1"];
            }

            setting.kospi_ct2 = setting.kospi_ct1;
            setting.kosdaq_ct2 = setting.kosdaq_ct1;
        }

        /// <summary>
        /// buy_sel "0" matches rates at or above rate_buf and "1" rates at or below it, both only
        /// while the cost is under buy_cost. Other values return 0.
        /// </summary>
        public double db_select6_0424(string shcode, double rate_buf, string buy_sel)
        {
            if (buy_sel == "0")
            {
                foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "' and rate>=" + rate_buf + " and price_mamt<" + setting.buy_cost + ""))
                {
                    return 1;
                }
            }
            else if (buy_sel == "1")
            {
                foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "' and rate<=" + rate_buf + " and price_mamt<" + setting.buy_cost + ""))
                {
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Makes the same rate test without the cost cap.
        /// </summary>
        public double db_select6_2_0424(string shcode, double rate_buf, string sell_sel)
        {
            if (sell_sel == "0")
            {
                foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "' and rate>=" + rate_buf + ""))
                {
                    return 1;
                }
            }
            else if (sell_sel == "1")
            {
                foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "' and rate<=" + rate_buf + ""))
                {
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the held quantity, or 0 when the code is not held.
        /// </summary>
        public double db_select7_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return Convert.ToDouble(row["quantity"]);
            }
            return 0;
        }

        /// <summary>
        /// Returns the position's last price, or 0 when the code is not held.
        /// </summary>
        public double db_select8_0424(string shcode)
        {
            foreach (DataRow row in ds.Tables[0].Select("shcode='" + shcode + "'"))
            {
                return Convert.ToDouble(row["price"]);
            }
            return 0;
        }
        /// <summary>
        /// Returns the number of codes recorded on a screen, which db_select5_0424 compares with
        /// 100.
        /// </summary>
        public double db_select_screen_num_ct(string screen_num)
        {
            return Convert.ToDouble(ds.Tables[3].Compute("count(shcode)", "real_screen_num='" + screen_num + "'"));
        }

        /// <summary>
        /// Returns the recorded screen, or an empty string when the code has none.
        /// </summary>
        public string db_select_screen_num(string shcode)
        {
            foreach (DataRow row in ds.Tables[3].Select("shcode='" + shcode + "'"))
            {
                return row["real_screen_num"].ToString();
            }
            return "";
        }
        public bool db_select_screen_num_chk(string shcode)
        {
            foreach (DataRow row in ds.Tables[3].Select("shcode='" + shcode + "'"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves a recorded code to another screen; Tables[3] only, and no registration call is
        /// made.
        /// </summary>
        public void db_select_screen_num_update(string shcode, string screen_num)
        {
            foreach (DataRow row in ds.Tables[3].Select("shcode='" + shcode + "'"))
            {
                row["real_screen_num"] = screen_num;
            }
        }

        /// <summary>
        /// Drops the code's screen record; the empty catch ignores a row that cannot be deleted.
        /// </summary>
        public void db_select_screen_num_update_del(string shcode)
        {
            foreach (DataRow row in ds.Tables[3].Select("shcode='" + shcode + "'"))
            {
                try
                {
                    row.Delete();
                }
                catch { }
            }
        }

        /// <summary>
        /// Archives a position into xing_tr_final with two statements on one command object.
        /// </summary>
        public void db_insert_final(string shcode, double price)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                // Copies the holding into xing_tr_final, then stamps price and time on the new row
                // (the one without s_date2), leaving the rows of earlier sales as they were.
                command.CommandText = string.Format("Insert Into xing_tr_final(shcode,hname,s_date,pamt,jogun) select shcode,hname,s_date,pamt,jogun from xing_tr_0424 where shcode=? ");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
                // The command object is reused and its ? list is positional, so the first
                // statement's parameter is cleared before the second statement's is added.
                command.Parameters.Clear();
                command.CommandText = string.Format("update xing_tr_final set price='" + price + "', s_date2=now() where shcode=? and s_date2 is null");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Scratch arrays of market code lists, set to null after use.
        /// </summary>
        private string[] acountArray;
        private string[] acountArray2;
        /// <summary>
        /// Returns the name from Tables[4], or an empty string when the code is not listed.
        /// </summary>
        public string db2_select_1833(string shcode)
        {
            foreach (DataRow row in setting.mxdb.ds.Tables[4].Select("shcode='" + shcode + "'"))
            {
                return row["hname"].ToString();
            }
            return "";
        }
        /// <summary>
        /// Returns 1 when c1 holds "편입".
        /// </summary>
        public double db2_select_check(string shcode)
        {
            foreach (DataRow row in setting.mxdb.ds.Tables[4].Select("shcode='" + shcode + "'"))
            {
                if (row["c1"].ToString() == "편입")
                {
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns 1 when c2 holds "편입".
        /// </summary>
        public double db2_select_uncheck(string shcode)
        {
            foreach (DataRow row in setting.mxdb.ds.Tables[4].Select("shcode='" + shcode + "'"))
            {
                if (row["c2"].ToString() == "편입")
                {
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Clears the listed mark c10 for every code, in memory and in the file. db2_update_upjong
        /// sets it back to 1 in the file for codes found in the market lists.
        /// </summary>
        public void db2_update_upjong_init()
        {
            foreach (DataRow row in setting.mxdb.ds.Tables[4].Select())
            {
                row["c10"] = 0;
            }
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_1833 set c10=0 where 1");
                command.Connection = conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// For the code lists of markets "0" and "10", updates the name and sets c10 = 1 for codes
        /// already in xing_tr_1833, and inserts the rest with c10 = 1, logging each insert. Only
        /// the file changes; Tables[4] reflects it after db_select_1833.
        /// </summary>
        public void db2_update_upjong()
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.Connection = conn;
                // Splitting on ';' can yield empty entries. An empty code is looked up but never
                // inserted.
                acountArray = mfMain.axKHOpenAPI.GetCodeListByMarket("0").Split(';');// 코스피 0, 코스지 10    
                foreach (var shcode in acountArray)
                {
                    // The lookup command is reused, so its parameter list is cleared before each
                    // code; the updates and inserts use their own commands.
                    command.Parameters.Clear();
                    command.CommandText = string.Format("select shcode from xing_tr_1833 where shcode=?");
                    db_add_param(command, shcode);
                    if (command.ExecuteScalar() != null)
                    {
                        using (OleDbCommand command2 = new OleDbCommand())
                        {
                            command2.CommandText = string.Format("update xing_tr_1833 set hname=?, c10=1 where shcode=?");
                            db_add_param(command2, mfMain.axKHOpenAPI.GetMasterCodeName(shcode));
                            db_add_param(command2, shcode);
                            command2.Connection = conn;
                            command2.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (shcode != "")
                        {
                            using (OleDbCommand command2 = new OleDbCommand())
                            {
                                command2.CommandText = string.Format("Insert Into xing_tr_1833(shcode, hname, c10) Values(?,?,1)");
                                db_add_param(command2, shcode);
                                db_add_param(command2, mfMain.axKHOpenAPI.GetMasterCodeName(shcode));
                                command2.Connection = conn;
                                command2.ExecuteNonQuery();
                            }
                            Log.WriteLine(true, shcode + "_" + mfMain.axKHOpenAPI.GetMasterCodeName(shcode) + "_종목이 추가 되었습니다.");
                        }
                    }
                }
                acountArray = null;
                // The second market list goes through the same lookup, update and insert steps.
                acountArray2 = mfMain.axKHOpenAPI.GetCodeListByMarket("10").Split(';');// 코스피 0, 코스지 10    
                foreach (var shcode in acountArray2)
                {
                    command.Parameters.Clear();
                    command.CommandText = string.Format("select shcode from xing_tr_1833 where shcode=?");
                    db_add_param(command, shcode);
                    if (command.ExecuteScalar() != null)
                    {
                        using (OleDbCommand command2 = new OleDbCommand())
                        {
                            command2.CommandText = string.Format("update xing_tr_1833 set hname=?, c10=1 where shcode=?");
                            db_add_param(command2, mfMain.axKHOpenAPI.GetMasterCodeName(shcode));
                            db_add_param(command2, shcode);
                            command2.Connection = conn;
                            command2.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (shcode != "")
                        {
                            using (OleDbCommand command2 = new OleDbCommand())
                            {
                                command2.CommandText = string.Format("Insert Into xing_tr_1833(shcode, hname, c10) Values(?,?,1)");
                                db_add_param(command2, shcode);
                                db_add_param(command2, mfMain.axKHOpenAPI.GetMasterCodeName(shcode));
                                command2.Connection = conn;
                                command2.ExecuteNonQuery();
                            }
                            Log.WriteLine(true, shcode + "_" + mfMain.axKHOpenAPI.GetMasterCodeName(shcode) + "_종목이 추가 되었습니다.");
                        }
                    }
                }
                acountArray2 = null;
            }
        }
        public void db2_update_upjong_delete()
        {
            // The listed marks are in the file, so the memory copy is read again before the
            // unlisted codes are dropped from it.
            setting.mxdb.ds.Tables[4].Clear();
            db_select_1833();
            // Rows are removed from memory only; xing_tr_1833 keeps them with c10 = 0.
            foreach (DataRow row in setting.mxdb.ds.Tables[4].Select("c10=0"))
            {
                try
                {
                    row.Delete();
                }
                catch { }
            }
        }
        /// <summary>
        /// Writes c11 in the file only. db_selectab_total_medodate reads Tables[4], which shows the
        /// new time after the next db_select_1833.
        /// </summary>
        public void db2_update_real_medo_date(string shcode)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("update xing_tr_1833 set c11=now() where shcode=?");
                db_add_param(command, shcode);
                command.Connection = conn;
                command.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Creates a file row that carries only the code, the name and c11.
        /// </summary>
        public void db2_update_real_medo_date_create(string shcode, string hname)
        {
            using (OleDbCommand command = new OleDbCommand())
            {
                command.CommandText = string.Format("insert into xing_tr_1833(shcode,hname,c11) values (?,?,now())");
                db_add_param(command, shcode);
                db_add_param(command, hname);
                command.Connection = setting.mxdb.conn;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Scratch values of db_pyungga, reset at the start of each call.
        /// </summary>
        string db_pyungga_obj1_st = "0";
        string db_pyungga_obj2_st = "0";
        double db_pyungga_obj1 = 0;
        double db_pyungga_obj2 = 0;
        string db_pyungga_ct = "0";
        /// <summary>
        /// Refreshes the summary row of dataGridView2. Cell 12 shows the position count against
        /// limit_ct, cell 4 the total cost, cell 5 the total value, cell 6 their difference and
        /// cell 7 that difference as a percentage of cost. After login, while all_money_chk is off,
        /// cells 1 and 2 show total assets (value plus d2_money) and their change from total_money.
        /// Any exception is logged and the remaining cells keep their old values.
        /// </summary>
        public void db_pyungga()
        {
            try
            {
                db_pyungga_obj1_st = "0";
                db_pyungga_obj2_st = "0";
                db_pyungga_obj1 = 0;
                db_pyungga_obj2 = 0;
                db_pyungga_ct = "0";
                db_pyungga_ct = setting.mxdb.ds.Tables[0].Compute("count(shcode)", "").ToString();
                if (db_pyungga_ct == null || db_pyungga_ct == "")
                {
                    db_pyungga_ct = "0";
                }
                mfMain.dataGridView2.Rows[0].Cells[12].Value = db_pyungga_ct + " / " + setting.limit_ct;
                // Sum over an empty table returns DBNull, whose text is empty, so empty results
                // are replaced by "0" before conversion.
                db_pyungga_obj1_st = setting.mxdb.ds.Tables[0].Compute("Sum(price_mamt)", "").ToString();
                if (db_pyungga_obj1_st == null || db_pyungga_obj1_st == "")
                {
                    db_pyungga_obj1_st = "0";
                }
                db_pyungga_obj2_st = setting.mxdb.ds.Tables[0].Compute("Sum(appamt)", "").ToString();
                if (db_pyungga_obj2_st == null || db_pyungga_obj2_st == "")
                {
                    db_pyungga_obj2_st = "0";
                }
                db_pyungga_obj1 = Convert.ToDouble(db_pyungga_obj1_st);
                db_pyungga_obj2 = Convert.ToDouble(db_pyungga_obj2_st);
                // tsunmamt is updated even when there are no positions, and is then just d2_money.
                setting.tsunmamt = db_pyungga_obj2 + setting.d2_money;
                if (db_pyungga_ct != "0")
                {
                    mfMain.dataGridView2.Rows[0].Cells[4].Value = Util.GetNumberFormat(db_pyungga_obj1);
                    mfMain.dataGridView2.Rows[0].Cells[5].Value = Util.GetNumberFormat(db_pyungga_obj2);
                    // Both unequal branches use the same formula, which reduces to (value - cost)
                    // / cost * 100. Example: cost 2,000,000 and value 2,100,000 show 100,000 and
                    // 5.
                    if (db_pyungga_obj1 > db_pyungga_obj2)
                    {
                        mfMain.dataGridView2.Rows[0].Cells[6].Value = Util.GetNumberFormat(db_pyungga_obj2 - db_pyungga_obj1);
                        mfMain.dataGridView2.Rows[0].Cells[7].Value = Util.GetNumberFormat2((-1) * ((db_pyungga_obj1 - db_pyungga_obj2) / db_pyungga_obj1 * 100));
                    }
                    else if (db_pyungga_obj1 < db_pyungga_obj2)
                    {
                        mfMain.dataGridView2.Rows[0].Cells[6].Value = Util.GetNumberFormat(db_pyungga_obj2 - db_pyungga_obj1);
                        mfMain.dataGridView2.Rows[0].Cells[7].Value = Util.GetNumberFormat2((-1) * ((db_pyungga_obj1 - db_pyungga_obj2) / db_pyungga_obj1 * 100));
                    }
                    else
                    {
                        mfMain.dataGridView2.Rows[0].Cells[6].Value = Util.GetNumberFormat(0);
                        mfMain.dataGridView2.Rows[0].Cells[7].Value = Util.GetNumberFormat2(0);
                    }
                    if (setting.login_step2 && !setting.all_money_chk)
                    {
                        mfMain.dataGridView2.Rows[0].Cells[1].Value = Util.GetNumberFormat(setting.tsunmamt);
                        mfMain.dataGridView2.Rows[0].Cells[2].Value = Util.GetNumberFormat2((setting.tsunmamt - setting.total_money) / setting.total_money * 100);
                    }
                }
                else if (db_pyungga_ct == "0")
                {
                    // With no positions, the asset cells are still refreshed and cells 4 to 7 are
                    // set to 0.
                    if (setting.login_step2 && !setting.all_money_chk)
                    {
                        mfMain.dataGridView2.Rows[0].Cells[1].Value = Util.GetNumberFormat(setting.tsunmamt);
                        mfMain.dataGridView2.Rows[0].Cells[2].Value = Util.GetNumberFormat2((setting.tsunmamt - setting.total_money) / setting.total_money * 100);
                    }
                    mfMain.dataGridView2.Rows[0].Cells[4].Value = 0;
                    mfMain.dataGridView2.Rows[0].Cells[5].Value = 0;
                    mfMain.dataGridView2.Rows[0].Cells[6].Value = 0;
                    mfMain.dataGridView2.Rows[0].Cells[7].Value = 0;
                }
            }
            catch (Exception re)
            {
                // Only logged; the grid keeps whatever was written before the exception.
                Log.WriteLine(true, "디비평가" + re.ToString());
            }
        }
    }
}
