/*
 * Enumerations used by the transfer code: the read or write direction, the steps of the transfer
 * state machine, the result reported to the user and the sub-audio tone type.
 */
namespace DISPLAY_CPS.Data
{
    /// <summary>
    /// 读写方向
    /// </summary>
    public enum WRIFREQ_DIR
    {
        DIR_READ,
        DIR_WRITE
    }

    /// <summary>
    /// 读写频状态机的状态
    /// </summary>
    public enum STATE
    {
        STATE_HANDSHAKE1,
        STATE_HANDSHAKE2,
        STATE_HANDSHAKE3,
        STATE_HANDSHAKE4,
        STATE_HANDSHAKE5,
        STATE_READ1,
        STATE_READ2,
        STATE_READ3,
        STATE_READ4,
        STATE_READ11,
        STATE_READ22,
        STATE_WRITE1,
        STATE_WRITE2,
        STATE_WRITE3,
        STATE_WRITE4
    }

    /// <summary>
    /// 读写频结果
    /// </summary>
    public enum RESULT_STATE
    {
        /// <summary>
        /// FormProgressBar.showResult indexes its message arrays by this value, so these members
        /// must keep their order.
        /// </summary>
        SUCCESS,
        FAIL,
        ILLEGAL_DATA,
        ILLEAGE_MODEL,
        ILLEAGE_PWD
    }

    /// <summary>
    /// 亚音类型
    /// </summary>
    public enum SUBAUDIO_TYPE
    {
        CTCSS,
        CDCSS
    }
}
