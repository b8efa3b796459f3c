/*
 * Provides WinForms double-buffering helpers and a trailing-stop sell decision. The decision
 * method reads thresholds from the shared setting object and looks up a sell fraction through
 * setting.mxdb. It then narrows that fraction with gap rules and overrides it with per-stock
 * targets, in that order. The fraction is left in setting.ts_medo_percent and the log text in
 * setting.txt_buf, and the method returns 1 when selling.
 */
using System;
using System.Windows.Forms;

namespace Kiwoom_auto
{
    public static class Util2
    {
        /// <summary>
        /// Control.DoubleBuffered is protected, so it is set through reflection on the runtime
        /// type, which lets any control use it without subclassing.
        /// </summary>
        public static void SetDoubleBuffered(this Control control, bool setting)
        {
            control.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, setting, null);
        }

        /// <summary>
        /// Grid subclass that can set the protected property directly because it derives from
        /// DataGridView.
        /// </summary>
        public class ExtendGridView : DataGridView
        {
            public ExtendGridView()
            {
                this.DoubleBuffered = true;
            }

        }
        public static int txt_msg(double t_rate_buf2, double rate_buf2, double t_rate_buf, double rate_buf, double set_rate)
        {
            // Reset first so that every path which assigns nothing ends with no sale.
            setting.ts_medo_percent = 0;

            if (rate_buf2 >= Math.Truncate(setting.ts_low_rate) && t_rate_buf2 <= 50)
            {
                // Convert.ToInt16 rounds to the nearest whole number, with halves going to even,
                // so 2.5 becomes 2 and 3.5 becomes 4 before the table lookup; the fraction is kept
                // to one decimal.
                setting.ts_medo_percent = Math.Round(setting.mxdb.db_select_ts2(Convert.ToInt16(t_rate_buf2), Convert.ToInt16(rate_buf2)), 1);
                if (setting.ts_medo_percent > 0)
                    setting.txt_buf = "[TS] 수익율 " + t_rate_buf2 + "% 고가이후 보전율 " + rate_buf2 + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도";
                // Gap rules apply only when the retention rate sits at the truncated minimum or
                // one above it, and the matching gap setting is negative.
                if (rate_buf2 == Math.Truncate(setting.ts_low_rate) && rate_buf2 == t_rate_buf2 && setting.ts_0_gap < 0)//수익율이 최소일 경우 하락갭 체크
                {
                    // Example with gap -2 and rate_buf 3.5: t_rate_buf 6 gives -2.5, which is not
                    // above -2, so the sale stands; t_rate_buf 5 gives -1.5, so the fraction is
                    // cleared.
                    if (rate_buf < setting.ts_low_rate || Math.Round(rate_buf - t_rate_buf, 1) > setting.ts_0_gap)//현재수익율이 최소 설정보다 낮거나 하락폭이 설정 갭보다 클 경우
                    {
                        setting.ts_medo_percent = 0;//매도금지
                    }
                    else
                        setting.txt_buf = "[TS] 수익율 " + t_rate_buf + "% 고가이후 보전율 " + rate_buf + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도(수익율이 최소 " + setting.ts_low_rate + "%이상, " + "하락갭이 " + setting.ts_0_gap + "% 보다 큰 경우)";
                }
                else if (rate_buf2 == Math.Truncate(setting.ts_low_rate) && rate_buf2 < t_rate_buf2 && setting.ts_0_gap < 0)//수익율이 최소일 경우 하락갭 체크
                {
                    // When the peak is above the retention rate, only the minimum-rate check
                    // applies, not the gap.
                    if (rate_buf < setting.ts_low_rate)//현재수익율이 최소 설정보다 낮을 경우
                    {
                        setting.ts_medo_percent = 0;//매도금지
                    }
                    else
                        setting.txt_buf = "[TS] 수익율 " + t_rate_buf2 + "% 고가이후 보전율 " + rate_buf + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도(수익율이 최소 " + setting.ts_low_rate + "%이상)";
                }
                else if (rate_buf2 == Math.Truncate(setting.ts_low_rate) + 1 && rate_buf2 == t_rate_buf2 && setting.ts_1_gap < 0)//수익율이 최소+1일 경우 하락갭 체크
                {
                    if (rate_buf < setting.ts_low_rate || Math.Round(rate_buf - t_rate_buf, 1) > setting.ts_1_gap)//현재수익율이 최소 설정보다 낮거나 하락폭이 설정 갭보다 클 경우
                    {
                        setting.ts_medo_percent = 0;//매도금지
                    }
                    else
                        setting.txt_buf = "[TS] 수익율 " + t_rate_buf + "% 고가이후 보전율 " + rate_buf + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도(수익율이 최소 " + setting.ts_low_rate + "%이상, " + "하락갭이 " + setting.ts_1_gap + "% 보다 큰 경우)";
                }
                else if (rate_buf2 == Math.Truncate(setting.ts_low_rate) + 1 && rate_buf2 < t_rate_buf2 && setting.ts_1_gap < 0)//수익율이 최소+1일 경우 하락갭 체크
                {
                    if (rate_buf < setting.ts_low_rate)//현재수익율이 최소 설정보다 낮을 경우
                    {
                        setting.ts_medo_percent = 0;//매도금지
                    }
                    else
                        setting.txt_buf = "[TS] 수익율 " + t_rate_buf2 + "% 고가이후 보전율 " + rate_buf + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도(수익율이 최소 " + setting.ts_low_rate + "%이상)";
                }
            }
            else if (t_rate_buf2 > 50)
            {
                // Above 50 the table lookup is skipped and the whole position is sold.
                setting.ts_medo_percent = 1; //고가 수익율이 50 초과일때는 100%매도
                setting.txt_buf = "[TS] 수익율 " + t_rate_buf2 + "% 고가이후 보전율 " + rate_buf2 + "% 일 경우 " + setting.ts_medo_percent * 100 + "% 매도";

            }
            // This runs last, so with per-stock targets enabled it overrides every earlier result
            // in either direction.
            if (rate_buf < set_rate && set_rate > 0 && setting.each_rate_use)//각 종목별 목표수익율 미달이면 매도금지
            {
                setting.ts_medo_percent = 0;
            }
            else if (rate_buf >= set_rate && set_rate > 0 && setting.each_rate_use)//각 종목별 목표수익율 달성하면 100% 매도
            {
                setting.ts_medo_percent = 1;
                setting.txt_buf = "목표 설정 수익율 [TS] " + set_rate + "% 이상일 경우 100% 매도";
            }

            if (setting.ts_medo_percent > 0)
                return 1;
            else
                return 0;
        }
    }
}
