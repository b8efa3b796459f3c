// 대체 구현(stand-in): 증권사 OpenAPI 컨트롤(AxKHOpenAPILib.AxKHOpenAPI).
// 이 기계에는 COM 도 증권사 서버도 없으므로, 프로그램이 부르는 멤버와 이벤트만 가진 보이지 않는
// 컨트롤이다. 실행 파일 옆의 market.txt(시장 파일, 실행 중에 고쳐도 된다)와 자기 주문/잔고 기록으로
// 답한다: 계좌, 종목(이름, 시장, 현재가, 전일종가), 지수, 조건식과 그 종목, 처음 잔고와 예수금.
// 주문은 바로 접수되고, 지정가가 현재가에 닿으면(시장가는 바로 현재가로) 체결되며, 취소는 미체결분을 끝낸다.
// 시장 파일에 OFFLINE 줄이 있는 동안은 통신이 끊긴다: GetConnectState 가 0 이고, CommConnect 는 -101 로 답한다.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxKHOpenAPILib
{
    public class _DKHOpenAPIEvents_OnEventConnectEvent
    {
        public int nErrCode;
        public _DKHOpenAPIEvents_OnEventConnectEvent(int nErrCode) { this.nErrCode = nErrCode; }
    }

    public class _DKHOpenAPIEvents_OnReceiveTrDataEvent
    {
        public string sScrNo, sRQName, sTrCode, sRecordName, sPrevNext;
        public _DKHOpenAPIEvents_OnReceiveTrDataEvent(string sScrNo, string sRQName, string sTrCode, string sRecordName, string sPrevNext)
        {
            this.sScrNo = sScrNo; this.sRQName = sRQName; this.sTrCode = sTrCode; this.sRecordName = sRecordName; this.sPrevNext = sPrevNext;
        }
    }

    public class _DKHOpenAPIEvents_OnReceiveRealDataEvent
    {
        public string sRealKey, sRealType, sRealData;
        public _DKHOpenAPIEvents_OnReceiveRealDataEvent(string sRealKey, string sRealType, string sRealData)
        {
            this.sRealKey = sRealKey; this.sRealType = sRealType; this.sRealData = sRealData;
        }
    }

    public class _DKHOpenAPIEvents_OnReceiveChejanDataEvent
    {
        public string sGubun, sFIdList;
        public int nItemCnt;
        public _DKHOpenAPIEvents_OnReceiveChejanDataEvent(string sGubun, int nItemCnt, string sFIdList)
        {
            this.sGubun = sGubun; this.nItemCnt = nItemCnt; this.sFIdList = sFIdList;
        }
    }

    public class _DKHOpenAPIEvents_OnReceiveConditionVerEvent
    {
        public int lRet;
        public string sMsg;
        public _DKHOpenAPIEvents_OnReceiveConditionVerEvent(int lRet, string sMsg) { this.lRet = lRet; this.sMsg = sMsg; }
    }

    public class _DKHOpenAPIEvents_OnReceiveRealConditionEvent
    {
        public string sTrCode, strType, strConditionName, strConditionIndex;
        public _DKHOpenAPIEvents_OnReceiveRealConditionEvent(string sTrCode, string strType, string strConditionName, string strConditionIndex)
        {
            this.sTrCode = sTrCode; this.strType = strType; this.strConditionName = strConditionName; this.strConditionIndex = strConditionIndex;
        }
    }

    public delegate void _DKHOpenAPIEvents_OnEventConnectEventHandler(object sender, _DKHOpenAPIEvents_OnEventConnectEvent e);
    public delegate void _DKHOpenAPIEvents_OnReceiveTrDataEventHandler(object sender, _DKHOpenAPIEvents_OnReceiveTrDataEvent e);
    public delegate void _DKHOpenAPIEvents_OnReceiveRealDataEventHandler(object sender, _DKHOpenAPIEvents_OnReceiveRealDataEvent e);
    public delegate void _DKHOpenAPIEvents_OnReceiveChejanDataEventHandler(object sender, _DKHOpenAPIEvents_OnReceiveChejanDataEvent e);
    public delegate void _DKHOpenAPIEvents_OnReceiveConditionVerEventHandler(object sender, _DKHOpenAPIEvents_OnReceiveConditionVerEvent e);
    public delegate void _DKHOpenAPIEvents_OnReceiveRealConditionEventHandler(object sender, _DKHOpenAPIEvents_OnReceiveRealConditionEvent e);

    public class AxKHOpenAPI : Control
    {
        public event _DKHOpenAPIEvents_OnEventConnectEventHandler OnEventConnect;
        public event _DKHOpenAPIEvents_OnReceiveTrDataEventHandler OnReceiveTrData;
        public event _DKHOpenAPIEvents_OnReceiveRealDataEventHandler OnReceiveRealData;
        public event _DKHOpenAPIEvents_OnReceiveChejanDataEventHandler OnReceiveChejanData;
        public event _DKHOpenAPIEvents_OnReceiveConditionVerEventHandler OnReceiveConditionVer;
        public event _DKHOpenAPIEvents_OnReceiveRealConditionEventHandler OnReceiveRealCondition;

        class Stock { public string name; public int market; public double price, prev; }
        class Order { public int no, type, qty, price, filled; public string code, hoga; public bool open = true; }
        class Position { public int qty; public double amount; }

        readonly Timer timer = new Timer();
        readonly Queue<Action> pending = new Queue<Action>();
        DateTime loaded = DateTime.MinValue;
        bool firstLoad = true;

        List<string> accounts = new List<string>();
        Dictionary<string, Stock> stocks = new Dictionary<string, Stock>();
        Dictionary<string, double[]> index = new Dictionary<string, double[]>();      // 현재, 전일종가, 시가
        Dictionary<string, string[]> conditions = new Dictionary<string, string[]>(); // 이름 -> 인덱스, 종목들
        readonly Dictionary<string, Position> positions = new Dictionary<string, Position>();
        readonly List<Order> orders = new List<Order>();
        readonly HashSet<string> realCodes = new HashSet<string>();
        readonly HashSet<string> liveConditions = new HashSet<string>();
        readonly Dictionary<string, HashSet<string>> conditionCodes = new Dictionary<string, HashSet<string>>();
        readonly Dictionary<string, string> inputs = new Dictionary<string, string>();
        readonly Dictionary<string, List<Dictionary<string, string>>> replies = new Dictionary<string, List<Dictionary<string, string>>>();
        Dictionary<int, string> chejan = new Dictionary<int, string>();
        double cash;
        int lastOrderNo;
        bool connected, offline;

        public AxKHOpenAPI()
        {
            Visible = false;
            timer.Interval = 200;
            timer.Tick += (s, e) => Pump();
            timer.Start();
        }

        string MarketFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "market.txt"); }
        }

        // 시장 파일이 바뀌었으면 다시 읽고, 밀린 이벤트를 보낸다.
        void Pump()
        {
            LoadMarket();
            while (pending.Count > 0)
                pending.Dequeue()();
        }

        void LoadMarket()
        {
            try
            {
                DateTime stamp = File.GetLastWriteTime(MarketFile);
                if (stamp != loaded)
                {
                    Load(File.ReadAllLines(MarketFile));
                    loaded = stamp;
                }
            }
            catch (IOException) { }
        }

        void Load(string[] lines)
        {
            var newAccounts = new List<string>();
            var newStocks = new Dictionary<string, Stock>();
            var newIndex = new Dictionary<string, double[]>();
            var newConditions = new Dictionary<string, string[]>();
            offline = false;
            foreach (string raw in lines)
            {
                string[] f = raw.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0) continue;
                switch (f[0].ToUpperInvariant())
                {
                    case "ACCOUNT": newAccounts.Add(f[1]); break;
                    case "DEPOSIT": if (firstLoad) cash = Num(f[1]); break;
                    case "STOCK":
                        newStocks[f[1]] = new Stock { name = f[2], market = int.Parse(f[3]), price = Num(f[4]), prev = f.Length > 5 ? Num(f[5]) : Num(f[4]) };
                        break;
                    case "HOLD":
                        if (firstLoad) positions[f[1]] = new Position { qty = int.Parse(f[2]), amount = int.Parse(f[2]) * Num(f[3]) };
                        break;
                    case "INDEX": newIndex[f[1]] = new[] { Num(f[2]), Num(f[3]), f.Length > 4 ? Num(f[4]) : Num(f[3]) }; break;
                    case "COND": newConditions[f[2]] = new[] { f[1], f.Length > 3 ? f[3] : "" }; break;
                    case "OFFLINE": offline = true; break;
                }
            }
            if (offline) connected = false;
            firstLoad = false;
            var changed = stocks.Where(s => newStocks.ContainsKey(s.Key) && newStocks[s.Key].price != s.Value.price).Select(s => s.Key).ToList();
            var indexChanged = newIndex.Where(i => !index.ContainsKey(i.Key) || !index[i.Key].SequenceEqual(i.Value)).Select(i => i.Key).ToList();
            accounts = newAccounts; stocks = newStocks; index = newIndex; conditions = newConditions;

            foreach (Order order in orders.Where(o => o.open).ToList())
                TryFill(order);
            foreach (string code in changed.Concat(indexChanged).Where(realCodes.Contains))
                RaiseReal(code);
            foreach (string name in liveConditions)
            {
                var now = new HashSet<string>(CodesOf(name));
                foreach (string code in now.Except(conditionCodes[name]))
                    Raise(() => OnReceiveRealCondition?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveRealConditionEvent(code, "I", name, conditions[name][0])));
                foreach (string code in conditionCodes[name].Except(now))
                    Raise(() => OnReceiveRealCondition?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveRealConditionEvent(code, "D", name, conditions[name][0])));
                conditionCodes[name].Clear();
                conditionCodes[name].UnionWith(now);
            }
        }

        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
        static string Str(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }
        static string Signed(double v) { return (v > 0 ? "+" : "") + Str(v); }

        IEnumerable<string> CodesOf(string condition)
        {
            string[] c;
            return conditions.TryGetValue(condition, out c) ? c[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
        }

        void Raise(Action action) { pending.Enqueue(action); }

        void Reply(string screen, string rqname, string trcode, List<Dictionary<string, string>> rows)
        {
            Raise(() =>
            {
                replies[rqname] = rows;
                OnReceiveTrData?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveTrDataEvent(screen, rqname, trcode, "", "0"));
            });
        }

        // 로그인: 통신이 끊겼으면(OFFLINE) -101, 시장 파일에 계좌가 없으면 -100 으로 답한다.
        public int CommConnect()
        {
            LoadMarket();
            Raise(() =>
            {
                connected = accounts.Count > 0 && !offline;
                OnEventConnect?.Invoke(this, new _DKHOpenAPIEvents_OnEventConnectEvent(connected ? 0 : offline ? -101 : -100));
            });
            return 0;
        }

        // 접속 상태: 1 연결, 0 끊김
        public int GetConnectState() { return connected ? 1 : 0; }

        /// <summary>
        /// Inputs are stored but never read, so values such as the account number do not shape any
        /// reply, unlike the real control, which sends them with the next request.
        /// </summary>
        public void SetInputValue(string sID, string sValue) { inputs[sID] = sValue; }

        public string GetLoginInfo(string sTag)
        {
            // Only the ACCNO tag is answered; other tags such as USER_ID give an empty string
            // here, while the real control returns their values.
            return sTag == "ACCNO" ? string.Join(";", accounts) + ";" : "";
        }

        // 계좌평가잔고내역요청, 예수금상세현황요청
        public int CommRqData(string sRQName, string sTrCode, int nPrevNext, string sScreenNo)
        {
            if (!connected) return -101;
            var rows = new List<Dictionary<string, string>>();
            // Requests are told apart by sRQName and only these two names are answered, with the
            // trcode ignored; the real control picks the request by sTrCode and treats sRQName as
            // a free label.
            if (sRQName == "계좌평가잔고내역요청")
            {
                foreach (var p in positions.Where(p => p.Value.qty > 0))
                {
                    Stock s = stocks.ContainsKey(p.Key) ? stocks[p.Key] : new Stock { name = p.Key };
                    rows.Add(new Dictionary<string, string> {
                        { "종목번호", "A" + p.Key }, { "종목명", s.name }, { "보유수량", p.Value.qty.ToString() },
                        { "매입가", Str(Math.Round(p.Value.amount / p.Value.qty)) }, { "매입금액", Str(p.Value.amount) },
                        { "현재가", Str(s.price) }, { "평가금액", Str(s.price * p.Value.qty) }, { "매매가능수량", Sellable(p.Key).ToString() } });
                }
            }
            else if (sRQName == "예수금상세현황요청")
            {
                double open = orders.Where(o => o.open && o.type == 1).Sum(o => (o.qty - o.filled) * OrderPrice(o));
                rows.Add(new Dictionary<string, string> { { "예수금", Str(cash) }, { "d+2추정예수금", Str(cash) }, { "주문가능금액", Str(cash - open) } });
            }
            else return -202;
            Reply(sScreenNo, sRQName, sTrCode, rows);
            return 0;
        }

        // 복수종목 조회: 현재가는 전일 대비 부호가 붙는다.
        public int CommKwRqData(string sArrCode, int bNext, int nCodeCount, int nTypeFlag, string sRQName, string sScreenNo)
        {
            if (!connected) return -101;
            var rows = new List<Dictionary<string, string>>();
            // bNext, nCodeCount and nTypeFlag are ignored, and codes missing from the market file
            // are dropped from the reply without error.
            foreach (string code in sArrCode.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(stocks.ContainsKey))
            {
                Stock s = stocks[code];
                rows.Add(new Dictionary<string, string> { { "종목코드", code }, { "종목명", s.name }, { "현재가", (s.price < s.prev ? "-" : "+") + Str(s.price) } });
            }
            Reply(sScreenNo, sRQName, "OPTKWFID", rows);
            return 0;
        }

        public int GetRepeatCnt(string sTrCode, string sRecordName)
        {
            return replies.ContainsKey(sRecordName) ? replies[sRecordName].Count : 0;
        }

        public string GetCommData(string strTrCode, string strRecordName, int nIndex, string strItemName)
        {
            List<Dictionary<string, string>> rows;
            string value;
            if (replies.TryGetValue(strRecordName, out rows) && nIndex < rows.Count && rows[nIndex].TryGetValue(strItemName, out value))
                return value;
            return "";
        }

        // 실시간 등록: 등록하면 바로 한 번, 그 뒤로는 시장 파일의 값이 바뀔 때마다 보낸다.
        public int SetRealReg(string strScreenNo, string strCodeList, string strFidList, string strOptType)
        {
            // The screen number, FID list and strOptType are ignored and registrations only
            // accumulate; in the real control, type "0" replaces the screen's earlier
            // registrations.
            foreach (string code in strCodeList.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (realCodes.Add(code))
                    RaiseReal(code);
            }
            return 0;
        }

        void RaiseReal(string code)
        {
            if (stocks.ContainsKey(code))
                Raise(() => OnReceiveRealData?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveRealDataEvent(code, "주식체결", "")));
            else if (index.ContainsKey(code))
                Raise(() => OnReceiveRealData?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveRealDataEvent(code, "업종지수", "")));
        }

        // FID 10 현재가, 11 전일대비, 12 등락율, 16 시가 (부호 포함)
        public string GetCommRealData(string strCode, int nFid)
        {
            double now, prev, open;
            // A stock's open is taken as its previous close here, and only FIDs 10, 11, 12 and 16
            // are answered; the real control returns many other FIDs and the actual opening price.
            if (stocks.ContainsKey(strCode)) { now = stocks[strCode].price; prev = stocks[strCode].prev; open = prev; }
            else if (index.ContainsKey(strCode)) { now = index[strCode][0]; prev = index[strCode][1]; open = index[strCode][2]; }
            else return "";
            switch (nFid)
            {
                case 10: return (now < prev ? "-" : "+") + Str(now);
                case 11: return Signed(now - prev);
                case 12: return Signed(Math.Round((now - prev) / prev * 100, 2));
                case 16: return Str(open);
            }
            return "";
        }

        public int GetMarketType(string sTrCode)
        {
            return stocks.ContainsKey(sTrCode) ? stocks[sTrCode].market : -1;
        }

        public string GetCodeListByMarket(string sMarket)
        {
            return string.Concat(stocks.Where(s => s.Value.market.ToString() == sMarket).Select(s => s.Key + ";"));
        }

        public string GetMasterCodeName(string strCode)
        {
            return stocks.ContainsKey(strCode) ? stocks[strCode].name : "";
        }

        // 조건식: 시장 파일의 COND 줄
        public int GetConditionLoad()
        {
            Raise(() => OnReceiveConditionVer?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveConditionVerEvent(1, "")));
            return 1;
        }

        public string GetConditionNameList()
        {
            return string.Concat(conditions.Select(c => c.Value[0] + "^" + c.Key + ";"));
        }

        public int SendCondition(string strScrNo, string strConditionName, int nIndex, int nSearch)
        {
            if (!conditions.ContainsKey(strConditionName)) return 0;
            liveConditions.Add(strConditionName);
            conditionCodes[strConditionName] = new HashSet<string>(CodesOf(strConditionName));
            return 1;
        }

        // 주문: 1 매수, 2 매도, 3 매수취소, 4 매도취소. 호가 "00" 지정가, "03" 시장가.
        public int SendOrder(string sRQName, string sScreenNo, string sAccNo, int nOrderType, string sCode, int nQty, int nPrice, string sHogaGb, string sOrgOrderNo)
        {
            if (!connected || !accounts.Contains(sAccNo)) return -302;
            if (nOrderType == 3 || nOrderType == 4)
            {
                int org;
                Order target = int.TryParse(sOrgOrderNo, out org) ? orders.FirstOrDefault(o => o.no == org && o.open && o.code == sCode) : null;
                if (target == null) return -300;
                target.open = false;
                RaiseOrder(target, "확인", 0, 0);
                return 0;
            }
            if (!stocks.ContainsKey(sCode) || nQty <= 0) return -300;
            if (nOrderType == 2 && Sellable(sCode) < nQty) return -300;
            Order order = new Order { no = ++lastOrderNo, type = nOrderType, code = sCode, qty = nQty, price = nPrice, hoga = sHogaGb };
            orders.Add(order);
            RaiseOrder(order, "접수", 0, 0);
            TryFill(order);
            return 0;
        }

        double OrderPrice(Order o) { return o.hoga == "03" ? stocks[o.code].price : o.price; }

        int Sellable(string code)
        {
            Position p;
            int held = positions.TryGetValue(code, out p) ? p.qty : 0;
            return held - orders.Where(o => o.open && o.type == 2 && o.code == code).Sum(o => o.qty - o.filled);
        }

        void TryFill(Order order)
        {
            if (!stocks.ContainsKey(order.code)) return;
            double now = stocks[order.code].price;
            bool reach = order.hoga == "03" || (order.type == 1 ? now <= order.price : now >= order.price);
            if (!reach) return;
            double price = order.hoga == "03" ? now : order.price;
            int qty = order.qty - order.filled;
            Position p;
            if (!positions.TryGetValue(order.code, out p)) positions[order.code] = p = new Position();
            if (order.type == 1)
            {
                p.qty += qty; p.amount += qty * price; cash -= qty * price;
            }
            else
            {
                p.amount -= p.amount / p.qty * qty; p.qty -= qty; cash += qty * price;
            }
            order.filled += qty;
            order.open = false;
            RaiseOrder(order, "체결", price, qty);
            Stock s = stocks[order.code];
            var balance = new Dictionary<int, string> {
                { 9001, "A" + order.code }, { 302, s.name }, { 930, p.qty.ToString() },
                { 931, Str(p.qty > 0 ? Math.Round(p.amount / p.qty) : 0) }, { 932, Str(p.amount) },
                { 933, Sellable(order.code).ToString() }, { 10, Str(s.price) } };
            Raise(() => { chejan = balance; OnReceiveChejanData?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveChejanDataEvent("1", balance.Count, string.Join(";", balance.Keys))); });
        }

        // 주문 이벤트 FID: 9203 주문번호, 9001 종목코드, 913 주문상태, 900 주문수량, 901 주문가격,
        // 902 미체결수량, 905 주문구분, 910 체결가, 911 체결량(누적), 915 단위체결량
        void RaiseOrder(Order order, string state, double price, int qty)
        {
            var data = new Dictionary<int, string> {
                { 9203, order.no.ToString("0000000") }, { 9001, "A" + order.code }, { 302, stocks.ContainsKey(order.code) ? stocks[order.code].name : "" },
                { 913, state }, { 900, order.qty.ToString() }, { 901, order.price.ToString() },
                { 902, (order.open ? order.qty - order.filled : 0).ToString() }, { 905, order.type == 1 ? "+매수" : "-매도" },
                { 910, qty > 0 ? Str(price) : "" }, { 911, order.filled.ToString() }, { 915, qty > 0 ? qty.ToString() : "" } };
            Raise(() => { chejan = data; OnReceiveChejanData?.Invoke(this, new _DKHOpenAPIEvents_OnReceiveChejanDataEvent("0", data.Count, string.Join(";", data.Keys))); });
        }

        public string GetChejanData(int nFid)
        {
            string value;
            return chejan.TryGetValue(nFid, out value) ? value : "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
