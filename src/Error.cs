/*
 * Translates an integer result code into a readable message and a success flag, and stores the
 * message in one static field that GetErrorMessage returns. Callers must call IsError before
 * GetErrorMessage, because the message reflects only the most recent code checked. The field is
 * shared by all callers.
 */
namespace Kiwoom_auto
{
    class Error
    {
        /// <summary>
        /// Shared by every caller and overwritten on each IsError call, so a later check replaces
        /// the message from an earlier one.
        /// </summary>
        static private string errorMessage;
        private Error()
        {
            errorMessage = "";
        }
        ~Error()
        {
            errorMessage = "";
        }

        public static string GetErrorMessage()
        {
            return errorMessage;
        }

        /// <summary>
        /// Only code 0 returns true. Every other value, listed or not, leaves bErrorType false.
        /// Each branch builds the message as the bracketed code followed by its text; for example,
        /// -101 gives "[-101] : 서버 접속 실패".
        /// </summary>
        public static bool IsError(int nErrorCode)
        {
            // true : 정상처리
            // false: 에러
            bool bErrorType = false;

            switch (nErrorCode)
            {
                case 0:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 정상처리";
                    bErrorType = true;
                    break;
                // As their messages show, the -100 codes concern login and connection, the -200
                // codes concern lookup requests, and the -300 codes concern order input.
                case -100:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 사용자정보교환에 실패하였습니다. 잠시 후 다시 시작하여 주십시오.";
                    break;
                case -101:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 서버 접속 실패";
                    break;
                case -102:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 버전처리가 실패하였습니다";
                    break;
                case -200:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 시세조회 과부하";
                    break;
                case -201:
                    errorMessage = "[" + nErrorCode.ToString() + "] : REQUEST_INPUT_st Failed";
                    break;
                case -202:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 요청 전문 작성 실패";
                    break;
                case -300:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 주문 입력값 오류";
                    break;
                case -301:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 계좌비밀번호를 입력하십시오.";
                    break;
                case -302:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 타인계좌는 사용할 수 없습니다.";
                    break;
                case -303:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 주문가격이 20억원을 초과합니다.";
                    break;
                case -304:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 주문가격은 50억원을 초과할 수 없습니다.";
                    break;
                case -305:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 주문수량이 총발행주수의 1%를 초과합니다.";
                    break;
                case -306:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 주문수량은 총발행주수의 3%를 초과할 수 없습니다";
                    break;

                // Any unlisted code, including positive values, lands here and returns false.
                default:
                    errorMessage = "[" + nErrorCode.ToString() + "] : 알려지지 않은 오류입니다.";
                    break;

            }

            return bErrorType;
        }


    }

}
