/*
 * Declares the log categories as a plain enum.
 */
namespace Kiwoom_auto
{
    /// <summary>
    /// Members take default values 0 through 4 in declared order.
    /// </summary>
    public enum LogType  //로그타입
    {
        조회,
        에러,
        일반,
        실시간,
        검색코드
    };
}
