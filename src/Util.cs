using System;

namespace Kiwoom_auto
{
    /// <summary>
    /// 화면 표시용 숫자 서식과 호가단위(가격 단위) 계산.
    /// market 은 1 = 코스피, 2 = 코스닥 (Database.db_select_0424_upjong_code 와 같은 값).
    /// </summary>
    public static class Util
    {
        // 천단위 구분 기호 (예: 1234567 -> "1,234,567")
        public static string GetNumberFormat(string value)
        {
            return GetNumberFormat(Convert.ToDouble(value));
        }

        public static string GetNumberFormat(double value)
        {
            return value.ToString("#,##0");
        }

        // 수익율 표시: 소수점 둘째 자리 (예: 5.234 -> "5.23")
        public static string GetNumberFormat2(double value)
        {
            return Math.Round(value, 2).ToString("0.00");
        }

        /// <summary>
        /// 시장별 호가단위. 코스피는 50만원 이상 1000원, 코스닥은 5만원 이상 100원.
        /// </summary>
        public static double GetTick(double price, int market)
        {
            if (price < 1000) return 1;
            if (price < 5000) return 5;
            if (price < 10000) return 10;
            if (price < 50000) return 50;
            if (market == 2) return 100;
            if (price < 100000) return 100;
            if (price < 500000) return 500;
            return 1000;
        }

        /// <summary>
        /// 현재가의 percent % 가격을 그 가격의 호가단위로 내림한 주문가격 (예: 10,000원의 98% -> 9,800원).
        /// </summary>
        public static double GetPricePercent_meme(double price, double percent, int market)
        {
            double target = price * percent / 100;
            double tick = GetTick(target, market);
            return Math.Floor(target / tick + 1e-9) * tick;
        }

        // 상한가: 전일종가 +30% 를 호가단위로 내림
        public static double GetPricePercent_top_limit(double price, int market)
        {
            double target = price * 1.3;
            double tick = GetTick(target, market);
            return Math.Floor(target / tick + 1e-9) * tick;
        }

        // 하한가: 전일종가 -30% 를 호가단위로 올림
        public static double GetPricePercent_low_limit(double price, int market)
        {
            double target = price * 0.7;
            double tick = GetTick(target, market);
            return Math.Ceiling(target / tick - 1e-9) * tick;
        }
    }
}
