/*
 * xUnit tests that check trading rules: price rounding and number formatting, that repeated sales
 * of one code each leave their own final record, and that index gate mode 2 blocks profit
 * add-buys. The tests share the static setting object and use the Harness helpers (Start, Login,
 * Scalar), so the gate test resets some of the flags it changes.
 */
using System;
using Kiwoom_auto;
using Xunit;
using static Kiwoom_auto.Tests.Harness;

namespace Kiwoom_auto.Tests
{
    public class RuleTests
    {
        public RuleTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            Korean();
        }

        // 주문가격과 상/하한가는 시장별 호가단위에 맞는다
        [Fact]
        public void Prices_fall_on_each_markets_tick()
        {
            // 98 percent of 10000 gives 9800.
            Assert.Equal(9800, Util.GetPricePercent_meme(10000, 98, 1));
            Assert.Equal(52300, Util.GetPricePercent_meme(52350, 100, 1));
            Assert.Equal(152000, Util.GetPricePercent_meme(152350, 100, 1));
            // The same price with market 2 keeps 152300, while market 1 gives 152000, so the last
            // argument picks the market's rounding.
            Assert.Equal(152300, Util.GetPricePercent_meme(152350, 100, 2));
            Assert.Equal(1001000, Util.GetPricePercent_meme(1001500, 100, 1));
            // 39950 times 1.3 is 51935, which comes out as 51900; the low limit at 0.7 is 27965,
            // which comes out as 28000.
            Assert.Equal(51900, Util.GetPricePercent_top_limit(39950, 1));
            Assert.Equal(28000, Util.GetPricePercent_low_limit(39950, 1));
            Assert.Equal("1,234,567", Util.GetNumberFormat("1234567"));
            Assert.Equal("-5.23", Util.GetNumberFormat2(-5.234));
        }

        // 같은 종목을 두 번 팔면 매도 기록이 두 줄이고, 앞의 매도가는 그대로다
        [Fact]
        public void Each_sale_keeps_its_own_final_record()
        {
            Start(string.Format(Market, ""));
            setting.mxdb.db_insert_0424("100020", "급등주");
            setting.mxdb.db_insert_final("100020", 35000);
            // A second sale at a new price must add a row, not overwrite the first; the next two
            // asserts check both.
            setting.mxdb.db_insert_final("100020", 36000);
            Assert.Equal(2L, Scalar("select count(*) from xing_tr_final where shcode=?", "100020"));
            Assert.Equal(1L, Scalar("select count(*) from xing_tr_final where shcode=? and price='35000'", "100020"));
        }

        // 지수연동 "전일or시가대비"(2)는 전일대비와 시가대비를 모두 본다
        [Fact]
        public void Index_gate_either_rate_stops_profit_add_buys()
        {
            Form1 f = Start(string.Format(Market, ""));
            Login(f);
            setting.add_mesu2_use = true;
            setting.add_mesu2_rate = 100;
            setting.add_mesu2_pamt_rate = 100;
            setting.mesu_delay_time = 0;
            setting.checksellall_end = true;
            setting.kospi_jisu_use = true;
            setting.kospi_jisu_sel = 1;
            setting.kospi_jisu_sel2 = 2;
            setting.kospi_jisu_rate = -1;
            try
            {
                // kospi_start_rate of -2 is below kospi_jisu_rate of -1, so the gate should record
                // no HTSADD add-buy.
                setting.kospi_buf3 = "0.5";
                setting.kospi_start_rate = -2;
                setting.time_buf_order_chk = false;
                setting.mxdb.db_selectea_0424total();
                Assert.Equal(0, setting.mxdb.db_selectba_total("100010", "HTSADD"));

                // With both rates at 0.5, above -1, one add-buy gets through.
                setting.kospi_start_rate = 0.5;
                setting.time_buf_order_chk = false;
                setting.mxdb.db_selectea_0424total();
                Assert.Equal(1, setting.mxdb.db_selectba_total("100010", "HTSADD"));
            }
            finally
            {
                // Undoes the flags that turn on add-buys and the index gate, so later tests do not
                // inherit them.
                setting.add_mesu2_use = false;
                setting.mesu_delay_time = 60;
                setting.checksellall_end = false;
                setting.kospi_jisu_use = false;
            }
        }
    }
}
