using System;

namespace Kiwoom_auto
{
    /// <summary>
    /// Process-wide static store shared by all forms and timers. Every field is initialised once,
    /// in textual order, the first time any member of setting is touched. A value that cannot be
    /// parsed therefore throws a TypeInitializationException, and after that the whole class stays
    /// unusable for the rest of the process.
    /// </summary>
    class setting
    {
        /// <summary>
        /// Filled in by other code. It is null until that code assigns it.
        /// </summary>
        public static session mxSession; // 세션
        public static Database mxdb; // 데이타베이스 연결....
        public static Log mxlog; // 세션 생성
        public static DateTime newDateTime;
        public static DateTime newDateTime2;
        public static TimeSpan ts;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string[] acountArray; // 어카운트 배열 신규...

        //내가 만든것 옵션정보
        public static bool option_distribution = true;  // 배포여부
        public static int option_limit = 0;             // 계정 사용자 수 제한 숫자
        public static double option_point = 0;            // 사용하는 포인트 갯수
        public static string option_nickname = "";      // 사용자 닉네임
        public static string option_notice = "";        // 공지사항
        public static string option_version = "";       // 버전
        public static int login_chk2 = 0;               // 로그인 체크.
        public static string login_server = "";         // 서버 타입 결정
        public static string login_id = "";             // 로그인 ID
        public static string login_pw = "";             // 로그인 PW
        public static int login_session = 0;            // 세션 동시 접속..

        public static string login_public_pw = "";      // 로그인 공개키(pbkey = 변환된 비번)

        /// <summary>
        /// Read once at type load. Later changes to the saved setting are not seen here unless the
        /// field is assigned again.
        /// </summary>
        public static string login_account = Properties.Settings.Default.LOGIN_ACCOUNT;  // 로그인 계좌
        /// <summary>
        /// Not loaded from settings: it always starts as this fixed string.
        /// </summary>
        public static string login_account_pw = "0000";  // 로그인 계좌비번
        public static double total_money = Convert.ToDouble(Properties.Settings.Default.ORIGINAL_MONEY); // 투자원금
        public static double time_buf = 0; // 설정한스레드 지연시간 *프로그렘 사용자입력시간
        public static double time_buf2 = 0;// 설정한스레드 타종목 조회용
        public static double time_buf4 = 0;//조회 재설정 시간
        public static double time_buf5 = 0;//조회 재설정 시간
        public static bool time_buf_order_chk = false; // 지연시간 OFF
        public static string allow_date = ""; // 허용날짜
        public static int jango_ePrev = 0;  //일반조회 예수금
        public static int jango_reg = 0;  //일반조회 예수금
        public static double jango_100 = 0;  //가상 조회 예수금
        public static bool login_state = false; //로그인 시작 시
        /// <summary>
        /// Convert.ToInt16 throws OverflowException for values outside -32768..32767, and
        /// FormatException for non-numeric text, before the result is widened to int.
        /// </summary>
        public static int r_ct = Convert.ToInt16(Properties.Settings.Default.TRIP_RST_TIME); // 조회 지연 카운터
        public static int r_ct_buf = 0; // 조회 지연 카운터- 여러종목 중복 조회방지 플레그
        //라이센스 기능
        public static bool license_block = true; //라이센스 블럭  [true = 실행가능 , false = 실행불가]
        /// <summary>
        /// DateTime.Parse uses the current culture here, so the 오후 marker and the spaced date form
        /// must be accepted by it. If they are not, the parse throws and takes the whole class down
        /// with it.
        /// </summary>
        public static DateTime license_date = DateTime.Parse("2018 - 09 - 28 오후 06:00:00"); //라이센스 기능 만료일        //무료 버전 1달

        /// <summary>
        /// Loaded from the DANGER setting and used as a flag.
        /// </summary>
        public static bool danger = Properties.Settings.Default.DANGER; //라이센스 기능 만료일

        //로그인 루프 순환 체크..
        public static bool login_bypass = false;
        // 로그인 루프 카운터
        public static int login_ct = 0;
        // 로그인 자동 스탭체크 기능 추가
        //개별 체크 시스템..실버 2.0 신규기능 2017.06.22

        public static bool login_step0_5 = false;   // 계좌목록 받기
        /// <summary>
        /// Login steps are tracked as separate flags. Each starts false and is set as its stage
        /// completes.
        /// </summary>
        public static bool login_step1 = false;     // 잔고조회
        public static bool login_step2 = false;     // 설정1
        public static bool login_step3 = false;     // 실시간조건식 리스트 
        public static bool login_step4 = false;     // 실시간조건식 등록 + 조건On
        public static bool login_step5 = false;     // 실시간조건식 등록 STEP2
        public static bool login_step6 = false;     // 로그인완료
        public static bool login_step7 = false;     // ...기달
        public static bool login_step8 = false;     // ...기달
        public static bool login_step9 = false;     // ...기달
        //실버 2.0 신규기능ㅡ종

        public static bool start_success = true;        // 계좌 체크
        public static bool start_msg = false;           // 수동시작 메시지 박스
        public static bool bt_start_msg = false;        //자동 시작 버튼 메시지 박스        
        public static int jogun_num = 0;                // 실시간 핸들러 조건식 신호 번호체크 플레그        
        /// <summary>
        /// Starts true.
        /// </summary>
        public static bool flag_ct = true;              // 0주문방지 후 주문을 넣을시 주기적으로 잔고 조회또는 현재가를 1번 받은후 리얼주문 시작
        public static double tsunmamt = 0;              // 수동잔고 서식변경 캐릭 추가
        public static double tmamtik = 0;               // 수동잔고 평가손익 돈계산
        public static double d2_money = 0;              // 수동예수금 (apt_temp)
        public static double date0167_buf2 = 0;         // 집계 일별로합치기위한 임시 캐릭.
        public static double t_rate_buf = 0;            // 각조건 수익율 변수
        //기본설정 집계 제거 함수 콜 트리거 2017-01-05
        public static double ct5_check = 0;             // 기거 데이터 삭제 트리거 1....  
        //실시간 리얼해들러에서 cts 받은후 잔고 조회후 설정1 조회[삭제함
        public static double real_update_ct = 0;        // cts 값을 받아서 joinhandel에
        /// <summary>
        /// Starts true.
        /// </summary>
        public static bool real_update_chk = true;      // cts 값을 받아서 joinhandel에
        public static string real_update_shcode = "";   // cts 값을 받아서 joinhandel에 있는 종목 가격 갱신시 (매수임박 도래 체크)
        public static string real_update_price = "";    // cts 값을 받아서 joinhandel에 있는 종목 현재가격 갱신시 (매수임박 도래 체크)
        //시장별 지수 가격 넘기기 위한..
        public static string real_update_kospi_price = "";    // cts 값을 받아서 joinhandel에 있는 종목 현재가격 갱신시 (매수임박 도래 체크)
        public static string real_update_kosdaq_price = "";    // cts 값을 받아서 joinhandel에 있는 종목 현재가격 갱신시 (매수임박 도래 체크)                
        //실시간헨들러 지연버그 트리거 
        public static int call_ct = 0;              // 실시간조건식 발동 체크후 타미머 개시...
        //타이머 지연 플레그
        public static bool code1_ing = false;        //타 타미머에서 조회를 진행중일때 플레그 
        public static bool code6_ing = false;       //예수금 타이머 사용중 플레그
        public static bool code10_ing = false;       //0주문  replace 교정 플레그        

        #region base
        //기본설정        전략1
        public static double mesu_susuryo_pro = 0.0035; // 매수 수수료         0.0035    
        /// <summary>
        /// Same fraction form as the buy fee: 0.0035 on a 1,000,000 won sell is 3,500 won.
        /// </summary>
        public static double medo_susuryo_pro = 0.0035; // 매도 수수료         0.0035    
        //기본설정        전략2
        public static double buy_cost_max = Convert.ToDouble(Properties.Settings.Default.BUY_COST_MAX); //매수 최대 가격 환경설정
        public static double buy_cost_min = Convert.ToDouble(Properties.Settings.Default.BUY_COST_MIN); //매수 최소 가격 환경설정 (조건식 편입 종목가격이 설정1 일경우 설정1 가격 참조)_예약 매수는 제외 19.02.12
        public static bool buy_cost_max_overlimit = Properties.Settings.Default.BUY_COST_MAX_OVERLIMIT; // 매수최대값계산 OFF       
        /// <summary>
        /// buy_cost and buy_max_limit read the same setting, so both start out equal. After that
        /// they can be changed independently.
        /// </summary>
        public static double buy_cost = Convert.ToDouble(Properties.Settings.Default.MAX_MESU_MONEY); //일활매수 최대끝 참조
        /// <summary>
        /// Starts equal to buy_cost because both come from MAX_MESU_MONEY.
        /// </summary>
        public static double buy_max_limit = Convert.ToDouble(Properties.Settings.Default.MAX_MESU_MONEY); //일활매수 최대끝 참조
        public static bool max_mesu_money_overlimit = Properties.Settings.Default.MAX_MESU_MONEY_OVERLIMIT; // 매수최대값계산 OFF
        public static double max_mesu_discount_money = Convert.ToDouble(Properties.Settings.Default.MAX_MESU_DISCOUNT_MONEY); //계좌의 최대 잔액 필터 19.02.12
     
        public static double buy_d_rate = Convert.ToDouble(Properties.Settings.Default.BUY_D_RATE); // 조건편입신호시 그전가격 위치해서 몇퍼덜 내렷을경우 사는가
        public static double buy_e_rate = Convert.ToDouble(Properties.Settings.Default.BUY_E_RATE);// 조건전가격 위치해서 몇퍼덜 내렷을경우 사는가, //조건편입신호시 매수물량 불타기 사용 0= 미사용  0보다크면 설정치 만큼 가격이 고점에서 다시 하락시...
        public static double buy_f_rate = Convert.ToDouble(Properties.Settings.Default.BUY_F_RATE);// 조건전가격 위치해서 몇퍼덜 내렷을경우 사는가, //조건편입신호시 매수물량 불타기 사용 0= 미사용  0보다크면 설정치 만큼 가격이 고점에서 다시 하락시...

        #endregion
        #region sell config        //기본설정        전략4       
        public static double sell_max_rate = Convert.ToDouble(Properties.Settings.Default.SELL_BASE_RATE);    // 조건편입신호시후 몇퍼덜 올렷을경우 팔가 하락STF_2 //TS 최소 단위 수익율
        public static string sell_max_rate_type_sel = Properties.Settings.Default.SELL_BASE_RATE_TYPE_SEL; // txt TS 최소 단위 수익율 종가, 고가 선택
        
        public static double sell_g_rate = Convert.ToDouble(Properties.Settings.Default.SELL_G_RATE); // txt TS(n차) 단위수익율 1차   
        public static double sell_h_rate = Convert.ToDouble(Properties.Settings.Default.SELL_H_RATE); // txt TS(n차) 단위수익율 2차   
        public static double sell_i_rate = Convert.ToDouble(Properties.Settings.Default.SELL_I_RATE); // txt TS(n차) 단위수익율 3차   
        public static string sell_g_type_sel = Properties.Settings.Default.SELL_G_TYPE_SEL; // txt TS(n차) 단위수익율 1차 종가, 고가    
        public static string sell_h_type_sel = Properties.Settings.Default.SELL_H_TYPE_SEL; // txt TS(n차) 단위수익율 2차 종가, 고가      
        public static string sell_i_type_sel = Properties.Settings.Default.SELL_I_TYPE_SEL; // txt TS(n차) 단위수익율 3차 종가, 고가                
        /////////        
        public static double sell_day1_after = Convert.ToDouble(Properties.Settings.Default.DAY1_AFTER); // 몇일 후
        public static double sell_day1_rate = Convert.ToDouble(Properties.Settings.Default.DAY1_RATE); // rate 수익율      
        public static string sell_day1_sel = Properties.Settings.Default.DAY1_SEL; // 몇분 단위         
        public static string sell_day1_sel2 = Properties.Settings.Default.DAY1_SEL2;
        public static bool sell_day1_use = Properties.Settings.Default.DAY1_USE;  // 몇일 후 
        public static string day1_type_sel = Properties.Settings.Default.DAY1_TYPE_SEL; // 몇일후 종가 고가                 
        public static double sell_day2_after = Convert.ToDouble(Properties.Settings.Default.DAY2_AFTER); // 3일 후      
        public static bool sell_day2_use = Properties.Settings.Default.DAY2_USE;  // 3일 후        
        public static string day2_type_sel = Properties.Settings.Default.DAY2_TYPE_SEL; // 3일후 종가 고가      
        public static string sell_day2_sel2 = Properties.Settings.Default.DAY2_SEL2; // 단위시간        
        /////////        
        public static bool sell_baserate_top = Properties.Settings.Default.SELL_BASERATE_TOP; // txt 적용시작수익율 사용 
        public static string sell_baserate_top_type_sel = Properties.Settings.Default.SELL_BASERATE_TOP_TYPE_SEL; // txt 적용시작수익율 종가 고가 선택    
        public static bool sell_baserate_top2 = Properties.Settings.Default.SELL_BASERATE_TOP2; // txt 몇일후 적용시작수익율 사용  
        public static string sell_baserate_top2_type_sel = Properties.Settings.Default.SELL_BASERATE_TOP2_TYPE_SEL; // txt 몇일후 적용시작수익율 종가 고가 선택     
        public static double sell_baserate_topdown = Convert.ToDouble(Properties.Settings.Default.SELL_BASERATE_TOPDOWN); // txt 적용시작수익율    
        public static double sell_baserate_day = Convert.ToDouble(Properties.Settings.Default.SELL_BASERATE_DAY); // txt 몇일후 이후 적용시작수익율         
        #endregion
        #region mesu_config
        //자동주문
        // 수동주문
        public static string first_mesu_sel = Properties.Settings.Default.FIRST_MESU_SEL; // 최초매수 선택
        public static string first_mesu_type_sel = Properties.Settings.Default.FIRST_MESU_TYPE_SEL; // 기준선택
        public static double first_mesu_qty = Convert.ToDouble(Properties.Settings.Default.FIRST_MESU_QTY);   // 최초매수 수량  
        public static double first_mesu_money = Convert.ToDouble(Properties.Settings.Default.FIRST_MESU_MONEY);   // 최초매수 수량              

        // 전체매도 설정
        public static bool all_medo = false; //전체 매도 옵션필터               
        public static double time_cut = Convert.ToDouble(Properties.Settings.Default.TIME_CUT);
        public static bool time_cut_use = Properties.Settings.Default.TIME_CUT_USE;
        public static string time_cut_type_sel = Properties.Settings.Default.TIME_CUT_TYPE_SEL; // TIMECUT 매도 선택
     
        public static bool time_cut_medo = false; // 타임컷 매도하라는 시그널 발생.
        // 신규 종료 부분
        public static double m100 = 0; // 가상매수 원금 체크
        public static bool jumunga_refresh = false; // 가격을 가져왔던 종목 잔고 리프레쉬
        public static double real_time = 0; //분류별 실시간 타임 갱신 리얼타임 201.8.4  
        public static double real_start_time = 0; //리얼 값 테러방지 새로고침 카운터
        /// <summary>
        /// Loaded from RST_TIME. This is a different setting from TRIP_RST_TIME, which feeds r_ct.
        /// </summary>
        public static double rst_time = Convert.ToDouble(Properties.Settings.Default.RST_TIME); // 조건식 재발동 중복 해제 시간
        public static string txt_buf = ""; //쓰래드중복방지트리거

        #endregion
        #region batch_mesu

        // 일괄 검색 집중 분류 전략
        ///////////////////////////////////////////////////////////////////////////
        public static double div_d_percent = Convert.ToDouble(Properties.Settings.Default.DIV_D_PERCENT) / 100; // 전략1_1 수익률 조건
        public static double div_e_percent = Convert.ToDouble(Properties.Settings.Default.DIV_E_PERCENT) / 100; // 전략2_1 수익률 조건
        public static double div_f_percent = Convert.ToDouble(Properties.Settings.Default.DIV_F_PERCENT) / 100; // 전략3_1 수익률 조건

        public static bool div_mesu1_use = Properties.Settings.Default.DIV_MESU1_USE; // 전략1 배분매수 1차 사용유무
        public static bool div_mesu2_use = Properties.Settings.Default.DIV_MESU2_USE; // 전략1 배분매수 2차 사용유무
        public static bool div_mesu3_use = Properties.Settings.Default.DIV_MESU3_USE; // 전략1 배분매수 3차 사용유무 
        public static bool div_mesu4_use = Properties.Settings.Default.DIV_MESU4_USE; // 전략1 배분매수 4차 사용유무
        public static bool div_mesu5_use = Properties.Settings.Default.DIV_MESU5_USE; // 전략1 배분매수 5차 사용유무

        /// <summary>
        /// Stored as a percent and kept as a fraction, for example 30 becomes 0.3.
        /// </summary>
        public static double div_mesu1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU1_PERCENT) / 100; // 전략1 1차 매수 퍼센트 _설정치로 나눠서 사용시
        public static double div_mesu2_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU2_PERCENT) / 100; // 전략1 2차 매수 퍼센트 _설정치로 나눠서 사용시
        public static double div_mesu3_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU3_PERCENT) / 100; // 전략1 3차 매수 퍼센트 _설정치로 나눠서 사용시
        public static double div_mesu4_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU4_PERCENT) / 100; // 전략1 4차 매수 퍼센트 _설정치로 나눠서 사용시
        public static double div_mesu5_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU5_PERCENT) / 100; // 전략1 5차 매수 퍼센트 _설정치로 나눠서 사용시

        /*cond_d */
        
        public static string add_mesu_cond_d_type_sel = Properties.Settings.Default.ADD_MESU_COND_D_TYPE_SEL; // 추가 매수 넘어갈 조건d
        public static string add_mesu_cond_e_type_sel = Properties.Settings.Default.ADD_MESU_COND_E_TYPE_SEL; // 추가 매수 넘어갈 조건e
        public static string add_mesu_cond_f_type_sel = Properties.Settings.Default.ADD_MESU_COND_F_TYPE_SEL; // 추가 매수 넘어갈 조건f     

        /// <summary>
        /// Unlike div_mesu1_percent, this value is not divided by 100, so it stays in the units it
        /// was saved in.
        /// </summary>
        public static double div_mesu1_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU1_1_PERCENT); // 전략1 1차 매수 필터, 이상일때, 이하일때
        public static double div_mesu2_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU2_1_PERCENT); // 전략1 2차 매수 _필터_기준
        public static double div_mesu3_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU3_1_PERCENT);
        public static double div_mesu4_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU4_1_PERCENT);
        public static double div_mesu5_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MESU5_1_PERCENT);

        /*cond_e */

        public static bool div_add_mesu1_use = Properties.Settings.Default.DIV_ADD_MESU1_USE; // 전략1 배분매수 1차 추가매수 사용유무
        public static bool div_add_mesu2_use = Properties.Settings.Default.DIV_ADD_MESU2_USE; // 전략1 배분매수 2차 추가매수 사용유무
        public static bool div_add_mesu3_use = Properties.Settings.Default.DIV_ADD_MESU3_USE; // 전략1 배분매수 3차 추가매수 사용유무 
        public static bool div_add_mesu4_use = Properties.Settings.Default.DIV_ADD_MESU4_USE; // 전략1 배분매수 4차 추가매수 사용유무
        public static bool div_add_mesu5_use = Properties.Settings.Default.DIV_ADD_MESU5_USE; // 전략1 배분매수 5차 추가매수 사용유무

        /// <summary>
        /// Stored as a percent and turned into a fraction, for example 20 becomes 0.2.
        /// </summary>
        public static double div_add_mesu1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU1_PERCENT) / 100; // 전략1 1차 매수 퍼센트
        public static double div_add_mesu2_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU2_PERCENT) / 100; // 전략1 2차 매수 퍼센트
        public static double div_add_mesu3_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU3_PERCENT) / 100; // 전략1 3차 매수 퍼센트
        public static double div_add_mesu4_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU4_PERCENT) / 100; // 전략1 4차 매수 퍼센트
        public static double div_add_mesu5_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU5_PERCENT) / 100; // 전략1 5차 매수 퍼센트

        /*cond_f */

        public static double div_add_mesu1_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU1_1_PERCENT); // 전략1 1차 매수 필터
        public static double div_add_mesu2_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU2_1_PERCENT); // 전략1 2차 매수 필터
        public static double div_add_mesu3_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU3_1_PERCENT); // 전략1 3차 매수 필터
        public static double div_add_mesu4_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU4_1_PERCENT); // 전략1 4차 매수 필터
        public static double div_add_mesu5_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_ADD_MESU5_1_PERCENT); // 전략1 5차 매수 필터
        /// /////////////////미사용 ()
        //대신추가매수 미사용
        public static bool add_mesu2_use = Properties.Settings.Default.ADD_MESU2_USE; // 2차 추가매수 사용 유무
        public static double add_mesu2_rate = Convert.ToDouble(Properties.Settings.Default.ADD_MESU2_RATE); // 2차매수 단위퍼센트
        /// <summary>
        /// Divided by 100, while add_mesu2_rate and add_mesu2_pamt_rate are left in the saved
        /// units.
        /// </summary>
        public static double add_mesu2_percent = Convert.ToDouble(Properties.Settings.Default.ADD_MESU2_PERCENT) / 100; // 2차매수 단위퍼센트
        public static string add_mesu2_type_sel = Properties.Settings.Default.ADD_MESU2_TYPE_SEL; // 2차매수 단위퍼센트 선택
        public static double add_mesu2_pamt_rate = Convert.ToDouble(Properties.Settings.Default.ADD_MESU2_PAMT_RATE); // 2차추가매수시 잔액대비 비율

        public static bool div_medo1_use = Properties.Settings.Default.DIV_MEDO1_USE; // 전략1 배분매도 1차 사용유무
        public static bool div_medo2_use = Properties.Settings.Default.DIV_MEDO2_USE; // 전략1 배분매도 2차 사용유무
        public static bool div_medo3_use = Properties.Settings.Default.DIV_MEDO3_USE; // 전략1 배분매도 3차 사용유무 
        public static bool div_medo4_use = Properties.Settings.Default.DIV_MEDO4_USE; // 전략1 배분매도 4차 사용유무
        public static bool div_medo5_use = Properties.Settings.Default.DIV_MEDO5_USE; // 전략1 배분매도 5차 사용유무

        /// <summary>
        /// Stored as a percent and turned into a fraction, for example 50 becomes 0.5.
        /// </summary>
        public static double div_medo1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO1_PERCENT) / 100; // 전략1 1차 매도 퍼센트
        public static double div_medo2_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO2_PERCENT) / 100; // 전략1 2차 매도 퍼센트
        public static double div_medo3_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO3_PERCENT) / 100; // 전략1 3차 매도 퍼센트
        public static double div_medo4_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO4_PERCENT) / 100; // 전략1 4차 매도 퍼센트
        public static double div_medo5_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO5_PERCENT) / 100; // 전략1 5차 매도 퍼센트

        /// <summary>
        /// Kept in the saved units with no /100, unlike the div_medo*_percent fields.
        /// </summary>
        public static double div_medo1_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO1_1_PERCENT); // 전략1 1차 매도 필터조건
        public static double div_medo2_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO2_1_PERCENT); // 전략1 2차 매도 필터조건
        public static double div_medo3_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO3_1_PERCENT); // 전략1 3차 매도 필터조건
        public static double div_medo4_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO4_1_PERCENT); // 전략1 4차 매도 필터조건
        public static double div_medo5_1_percent = Convert.ToDouble(Properties.Settings.Default.DIV_MEDO5_1_PERCENT); // 전략1 5차 매도 필터조건
        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        public static double ts_medo_percent = 1; //     TS 배분매도 분할 매도시 플레그 체크
        #endregion
        #region limit_filter_config
        // 계좌 관리 필터
        /*일일제한 필터*/
        // 기본 설정 - 제한 전략 시작
        ///////////////////////////////////////////////////////////////////////////
        public static double today_suikyul_limit = Convert.ToDouble(Properties.Settings.Default.TODAY_SUIKYUL_LIMIT); // 일일 수익율 제한 매수중지 (이상일때, 이하일때)
        public static string today_suikyul_limit_sel = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_SEL; // 일일 수익율 제한 매수중지 선택 (이상일때, 이하일때)
        public static bool today_suikyul_limit_use = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT_USE; // 일일 수익율 제한 매수중지 기능 사용유뮤

        public static double today_suikyul_limit2 = Convert.ToDouble(Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2); // 일일 수익율 조건(전략) 제한 매수중지 (이상일때)
        public static string today_suikyul_limit2_sel = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_SEL; // 일일 수익율 조건(전략) 제한 매수중지 (이상일때)
        public static bool today_suikyul_limit2_use = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_USE; // 일일 수익율 조건(전략) 제한 매수중지 기능 사용유뮤
        public static string today_suikyul_limit2_type_sel = Properties.Settings.Default.TODAY_SUIKYUL_LIMIT2_TYPE_SEL; // 일일 수익율 조건(전략) 제한 종가, 고가
        public static double today_suikyul = 0; // 계좌평가 수익율값 
        public static bool today_suikyul_limit2_medo = false; // 수익율 제한값 충족시 전체매도

        // 계좌 관리 필터
        /*추가 매수 제한 필터*/
        // 단일 설정단



        // 기본 설정 - 제한 전략 시작
        ///////////////////////////////////////////////////////////////////////////
        // 추가 매수 제한       
        public static double add_mesu_limit_ct = Convert.ToDouble(Properties.Settings.Default.ADD_MESU_LIMIT_CT); // 출금, 회사 입금시 일시 금액 제한 설정
        public static bool add_mesu_limit_ct_use = Properties.Settings.Default.ADD_MESU_LIMIT_CT_USE; // 출금, 입금 용어 사용여부

        public static double medo_limit_ct = Convert.ToDouble(Properties.Settings.Default.MEDO_LIMIT_CT); // 입금, 회사 입금시 일시 금액 제한 설정
        public static bool medo_limit_ct_use = Properties.Settings.Default.MEDO_LIMIT_CT_USE; // 출금, 입금 용어 사용여부

        public static double add_mesu_limit_money = Convert.ToDouble(Properties.Settings.Default.ADD_MESU_LIMIT_MONEY); // 추가 매수시 잔고 평가손익 금액이 넘으면 멈춤
        public static bool add_mesu_limit_money_use = Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_USE; // 출금, 잔고 평가손익 제한 		
        public static bool add_mesu_limit_money_overlimit = Properties.Settings.Default.ADD_MESU_LIMIT_MONEY_OVERLIMIT;// 출금, 잔고 평가손익 제한 (콤보)

        // 계좌 관리 필터
        /*단일 제한 필터*/
        //////////////////////   
        public static bool each_addmesu_limit_use = Properties.Settings.Default.EACH_ADDMESU_LIMIT_USE;// 조건별 추가 매수 제한 활성화

        public static bool each_medo_limit_use = Properties.Settings.Default.EACH_MEDO_LIMIT_USE;// 조건별 매도 수익율 제한 활성화
        public static bool each_rate_use = Properties.Settings.Default.EACH_RATE_USE;// 조건별 수익율 제한 활성화
        public static string each_rate_type_sel = Properties.Settings.Default.EACH_RATE_TYPE_SEL;// 제한 종가,고가
        #endregion
        #region limit
              
        /// <summary>
        /// Fixed in code, not loaded from settings.
        /// </summary>
        public static string version_info = "Ver 2.2.4"; //어플버젼 정보
        public static bool version_msg = false;
        
        /// <summary>
        /// A single shared System.Random instance. Random is not thread-safe, so calls to it from
        /// several timers should not overlap.
        /// </summary>
        public static Random r_num = new Random(); //조회 지연 랜덤값	
        public static double r_num_save = 0;
   
        //타미머 전역변수
        public static double work_ct = 0;
        /// <summary>
        /// Loaded from settings. Its own comment describes it as a count of searches made before an
        /// order is placed.
        /// </summary>
        public static double limit_ct = Convert.ToDouble(Properties.Settings.Default.LIMIT_CT);//주문 제한 시간 [몇번 검색후 주문을 넣을것인가]
        #endregion
        #region form
        /// <summary>
        /// Both forms are constructed during type initialisation, on whichever thread first touches
        /// setting. Windows Forms controls belong to the thread that created them, so that first
        /// access should come from the UI thread.
        /// </summary>
        public static System.Windows.Forms.Form form2 = new Form2(); //메인 폼 오픈 전역화 10.03
        /// <summary>
        /// Created together with form2 during type initialisation, so the same thread rule applies.
        /// </summary>
        public static System.Windows.Forms.Form form3 = new Form3(); //종목 설정 폼 전역 오픈. 

        #endregion
        #region base_form
        public static string sell_g_sel = Properties.Settings.Default.SELL_G_SEL; // 세부설정 다이얼로그 T/S two step 하국 1%수익은 5%종목 넘어가면 2차 수익선 10% 3차수익선 20%
        public static string sell_h_sel = Properties.Settings.Default.SELL_H_SEL; // 세부설정 다이얼로그
        public static string sell_i_sel = Properties.Settings.Default.SELL_I_SEL; // 세부설정 다이얼로그

        public static string buy_d_sel = Properties.Settings.Default.BUY_D_SEL; // 세부설정 다이얼로그
        public static string buy_e_sel = Properties.Settings.Default.BUY_E_SEL; // 세부설정 다이얼로그
        public static string buy_f_sel = Properties.Settings.Default.BUY_F_SEL; // 세부설정 다이얼로그
        public static string cond_a_name = Properties.Settings.Default.COND_A_NAME; // 조건명
        public static string cond_b_name = Properties.Settings.Default.COND_B_NAME; // 조건명
        public static string cond_c_name = Properties.Settings.Default.COND_C_NAME; // 조건명
        public static string cond_d_name = Properties.Settings.Default.COND_D_NAME; // 조건명
        public static string cond_e_name = Properties.Settings.Default.COND_E_NAME; // 조건명
        public static string cond_f_name = Properties.Settings.Default.COND_F_NAME; // 조건명
        public static string cond_g_name = Properties.Settings.Default.COND_G_NAME; // 조건명
        public static string cond_h_name = Properties.Settings.Default.COND_H_NAME; // 조건명
        public static string cond_i_name = Properties.Settings.Default.COND_I_NAME; // 조건명
        public static string cond_j_name = Properties.Settings.Default.COND_J_NAME; // 조건명

        public static bool cond_a_use = Properties.Settings.Default.COND_A_USE; // 설정1 로뮬라 사용여부
        public static bool cond_b_use = Properties.Settings.Default.COND_B_USE; // 설정2 사용여부
        public static bool cond_c_use = Properties.Settings.Default.COND_C_USE; // 설정3 사용여부
        public static bool cond_d_use = Properties.Settings.Default.COND_D_USE; // 설정1 로뮬라 사용여부
        public static bool cond_e_use = Properties.Settings.Default.COND_E_USE; // 설정2 사용여부
        public static bool cond_f_use = Properties.Settings.Default.COND_F_USE; // 설정3 사용여부
        public static bool cond_g_use = Properties.Settings.Default.COND_G_USE; // 세부설정1 사용여부
        public static bool cond_h_use = Properties.Settings.Default.COND_H_USE; // 설정2 사용여부
        public static bool cond_i_use = Properties.Settings.Default.COND_I_USE; // 예약매수 사용여부
        /// <summary>
        /// The only cond_*_use flag that is not loaded from settings: it always starts false.
        /// </summary>
        public static bool cond_j_use = false; // 설정1 로뮬라 사용여부
        public static string mesu_filter_sel = Properties.Settings.Default.MESU_FILTER_SEL; // 예약매수 종목 유동성 필터 

        public static bool file_save_rst = false; // cancel 유무
        public static bool program_exit = false; // cancel 유무
        public static bool program_exit_chk = false;
        /*미 체결건 Cancel*/
        #endregion
        #region base_form_time
        public static double start_time = Convert.ToDouble(Properties.Settings.Default.START_TIME); // 미체결 
        public static double stop_time = Convert.ToDouble(Properties.Settings.Default.STOP_TIME); // 미체결 *
        public static bool mesu_stop = Properties.Settings.Default.MESU_STOP; // 매수중지 활성화 *
        /// <summary>
        /// Each of the three buy-stop windows has its own on flag and its own start and end values.
        /// </summary>
        public static double mesu_stop_start_time = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_START_TIME); // 매수전용 매수중지시작
        public static double mesu_stop_stop_time = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_STOP_TIME); // 매수전용 매수중지끝
        public static bool mesu_stop2 = Properties.Settings.Default.MESU_STOP2; // 매수중지 활성화 *
        public static double mesu_stop_start_time2 = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_START_TIME2); // 매수전용 매수중지시작 2
        public static double mesu_stop_stop_time2 = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_STOP_TIME2); // 매수전용 매수중지끝    2
        public static bool mesu_stop3 = Properties.Settings.Default.MESU_STOP3; // 매수중지 활성화 *
        public static double mesu_stop_start_time3 = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_START_TIME3); // 매수전용 매수중지시작3
        public static double mesu_stop_stop_time3 = Convert.ToDouble(Properties.Settings.Default.MESU_STOP_STOP_TIME3); // 매수전용 매수중지끝    3
             
        public static bool mesu_stop_bypass = false; // 전역변수 매수 스탑 바이패스

        public static bool add_mesu_stop = Properties.Settings.Default.ADD_MESU_STOP; // 추가매수중지 할일 경우 활성
        public static double add_mesu_stop_start_time = Convert.ToDouble(Properties.Settings.Default.ADD_MESU_STOP_START_TIME); // 추가매수중지 시간 선정
        public static double add_mesu_stop_stop_time = Convert.ToDouble(Properties.Settings.Default.ADD_MESU_STOP_STOP_TIME); // 추가매수중지 시간 종료
        public static bool add_mesu_stop_bypass = false; // 전역변수 추가매수중지 바이패스

        public static bool medo_stop = Properties.Settings.Default.MEDO_STOP; //매수중지 활성화 *
        public static double medo_stop_start_time = Convert.ToDouble(Properties.Settings.Default.MEDO_STOP_START_TIME); // 매수전용 매수중지시작
        public static double medo_stop_stop_time = Convert.ToDouble(Properties.Settings.Default.MEDO_STOP_STOP_TIME); // 매수전용 매수중지끝
        public static bool medo_stop_bypass = false; // 전역변수 매수 스탑 바이패스
        public static bool sonjul_medo = Properties.Settings.Default.SONJUL_MEDO; // 손절매도 활성화 *
        public static double sonjul_medo_pamt_rate = Convert.ToDouble(Properties.Settings.Default.SONJUL_MEDO_PAMT_RATE); // 손절전용 가격제한 최고가 대비 비율 %
        public static double sonjul_medo_rate = Convert.ToDouble(Properties.Settings.Default.SONJUL_MEDO_RATE); // 손절 최대 싸이즈         
        public static string sonjul_medo_type_sel = Properties.Settings.Default.SONJUL_MEDO_TYPE_SEL;

        /*시장감시 전략*/

        public static bool checkbuyall_end = Properties.Settings.Default.MESU_END; // cancel 유무
        public static bool checkaddbuyall_end = Properties.Settings.Default.ADDMESU_END; // cancel 유무
        public static bool checksellall_end = Properties.Settings.Default.SELL_END; // cancel 유무
        public static double mesu_delay_time = Convert.ToDouble(Properties.Settings.Default.MESU_DELAY_TIME); // 매수 주문시 지연 
        /// <summary>
        /// Loaded from its own setting, ORI_MESU_DELAY_TIME, separate from MESU_DELAY_TIME.
        /// </summary>
        public static double ori_mesu_delay_time = Convert.ToDouble(Properties.Settings.Default.ORI_MESU_DELAY_TIME); // 매수 주문시 지연
        public static double kospi_jisu_rate = Convert.ToDouble(Properties.Settings.Default.KOSPI_JISU_RATE); // 코스피 지수
        public static double kospi_jisu_sel = Convert.ToDouble(Properties.Settings.Default.KOSPI_JISU_SEL); // 코스피 지수 체크시 적용 상승하락 1
        public static double kospi_jisu_sel2 = Convert.ToDouble(Properties.Settings.Default.KOSPI_JISU_SEL2); // 코스피 지수 체크시 적용 상승하락 2
        public static bool kospi_jisu_use = Properties.Settings.Default.KOSPI_JISU_USE; // 코스피 지수 체크 활성화
        public static double kosdaq_jisu_rate = Convert.ToDouble(Properties.Settings.Default.KOSDAQ_JISU_RATE); // 코스닥 지수
        public static double kosdaq_jisu_sel = Convert.ToDouble(Properties.Settings.Default.KOSDAQ_JISU_SEL); // 코스닥 지수 체크시 적용 상승하락 1
        public static double kosdaq_jisu_sel2 = Convert.ToDouble(Properties.Settings.Default.KOSDAQ_JISU_SEL2); // 코스닥 지수 체크시 적용 상승하락 2
        public static bool kosdaq_jisu_use = Properties.Settings.Default.KOSDAQ_JISU_USE; // 코스닥 지수 체크 활성화
        /*지수 전략*/
        #endregion

        #region boyu1
        public static double agree_num = 0; // 필터1 몇 % 동의
        #endregion
        #region 집계용 트리거
        public static bool call_0_5 = false; // 설정 저장시 트리거        
        public static bool call_1 = false; // 설정 저장시 트리거
        public static bool call_2 = false; //일일거래내역 출력 트리거
        public static bool call_3 = false; // 기거래내역 트리거
        public static bool call_4 = false; // 기거래내역 트리거
        public static bool call_5 = false; // 기거래내역 트리거
        public static bool call_6 = false; // 집계용 트리거
        public static bool call_7 = false; // 집계용 트리거
        public static bool call_8 = false; // 2폼 닫기 트리거
        public static bool call_9 = false; // 실시간 삭제시 업뎃       
        public static double TextDtsunik = 0;
        #endregion
        #region kospi
        /// <summary>
        /// Starts as the text "0", not empty, so comparisons against a fresh value do not see an
        /// empty string.
        /// </summary>
        public static string kospi_buf = "0"; // 계속 체크를 막기위한 종가 정보  
        public static string kospi_buf2 = "0"; // 계속 체크를 막기위한 종가 정보  
        public static string kospi_buf3 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kospi_buf4 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kospi_buf5 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kospi_buf6 = "0"; // 계속 체크를 막기위한 종가 정보  
        /// <summary>
        /// Starts at 1, while kospi_ct2 starts at 0.
        /// </summary>
        public static double kospi_ct1 = 1; // 계속 체크를 막기위한 종가 정보   
        public static double kospi_ct2 = 0; // 계속 체크를 막기위한 종가 정보   
        public static double kospi_start_rate = 0; // 장초지수 시작비율
       
        public static double kospi_52top_rate = 0; //52주 고점 대비 비율
        public static double kospi_52bottom_rate = 0; //52주 저점 대비 비율      
        public static double kospi_start_price = 0; // 장초지수 시작고점      
        #endregion

        #region kosdaq
        /// <summary>
        /// Starts as the text "0", like the kospi buffers.
        /// </summary>
        public static string kosdaq_buf = "0"; // 계속 체크를 막기위한 종가 정보  
        public static string kosdaq_buf2 = "0"; // 계속 체크를 막기위한 종가 정보  
        public static string kosdaq_buf3 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kosdaq_buf4 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kosdaq_buf5 = "0"; // 계속 체크를 막기위한 종가 정보   
        public static string kosdaq_buf6 = "0"; // 계속 체크를 막기위한 종가 정보  
        /// <summary>
        /// Starts at 1, matching kospi_ct1.
        /// </summary>
        public static double kosdaq_ct1 = 1; // 계속 체크를 막기위한 종가 정보   
        public static double kosdaq_ct2 = 0; // 계속 체크를 막기위한 종가 정보   
        public static double kosdaq_start_rate = 0; // 장초지수 시작비율        
        public static double kosdaq_52top_rate = 0; //52주 고점 대비 비율
        public static double kosdaq_52bottom_rate = 0; //52주 저점 대비 비율      
        public static double kosdaq_start_price = 0; // 장초지수 시작고점
        #endregion

        #region env
        public static string load_env_name = Properties.Settings.Default.ENV_NAME; // 저장된 설정명 가져오기
        #endregion

        #region TS트레일링스탑

        /* 트레일링 스탑 */
        //TS 하한가 기록
        public static bool rst_chk = false; //TS 배열 주입후 페어 주입
        /// <summary>
        /// Static initializers run in declaration order, so this copies sell_max_rate as already
        /// loaded above. Moving this line above that field would give 0. It is a one-time copy and
        /// does not follow later changes to sell_max_rate.
        /// </summary>
        public static double ts_low_rate = setting.sell_max_rate;
        public static double ts_0_gap = Convert.ToDouble(Properties.Settings.Default.TS_0_GAP);
        public static double ts_1_gap = Convert.ToDouble(Properties.Settings.Default.TS_1_GAP);
        /// <summary>
        /// Kept as the raw saved string. Any parsing of it happens outside this class.
        /// </summary>
        public static string ts_data = Properties.Settings.Default.TS_DATA;
        /// <summary>
        /// Set when the TS data changes, so that the grid view is refreshed.
        /// </summary>
        public static bool ts_data_change = false; //json 변경시 gview 갱신        
        #endregion

        #region sendm_number

        public static double boyu_kospi_rate = Convert.ToDouble(Properties.Settings.Default.BOYU_KOSPI_RATE);
        public static double boyu_kosdaq_rate = Convert.ToDouble(Properties.Settings.Default.BOYU_KOSDAQ_RATE);

        // 토/일 매수
        public static bool today_yoil_cut = false;

        #endregion

        public static int CommRqData_ct = 0; //조회 갯수 카운터
        public static int CommRqData_delay = 0; //조회 갯수 카운터
        public static double s_date_buf = 0; //서버일자 카운터
        public static double real_update_date = 0; //서버일자 카운터 실시간 초조회
        public static bool exam_stock = Properties.Settings.Default.EXAM; //예비체크

        /// <summary>
        /// Fixed starting values, while the hts_msg_* counts below come from settings.
        /// </summary>
        public static double msg_medo_ct = 3;
        public static double msg_mesu_ct = 5;
        /// <summary>
        /// Loaded from BUY_TIME. ADD_BUY_TIME and SELL_TIME feed the next two fields in the same
        /// way.
        /// </summary>
        public static double hts_msg_mesu_ct = Convert.ToDouble(Properties.Settings.Default.BUY_TIME);
        public static double hts_msg_add_mesu_ct = Convert.ToDouble(Properties.Settings.Default.ADD_BUY_TIME);
        public static double hts_msg_medo_ct = Convert.ToDouble(Properties.Settings.Default.SELL_TIME);
        public static bool all_money_chk = false;
    }
}
