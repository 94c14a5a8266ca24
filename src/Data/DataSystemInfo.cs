/*
 * Holds radio-wide settings behind plain get/set properties whose defaults come from the field
 * initializers. They cover the transmit time limit, squelch, voice control, power saving, key
 * functions, scanning, backlight, FM and start-up options. Most values are integer codes; the
 * programming password and the two start-up display lines are strings. No property checks ranges,
 * so any integer or string a caller sets is stored unchanged.
 */
namespace DISPLAY_CPS.Data
{
    public class DataSystemInfo
    {
        /// <summary>
        /// The nonzero integer defaults are Sql 5, Save 2, Tail 4, PF1Short 4, PF2Short 1, PF2Long
        /// 5, DEFAULT 1, PriorCh 1, Backlightmode 2, Step 3 and PowerCh 1. Every other integer
        /// setting starts at 0.
        /// </summary>
        private int toT = 0;
        private int sql = 5;
        private int voxLv = 0;
        private int voxDelay = 0;
        private int save = 2;
        private int beep = 0;
        private int tail = 4;
        /// <summary>
        /// The six key fields pair a short and a long press for each of F1, F2 and F3, and each
        /// holds its own function code independently.
        /// </summary>
        private int pF1Short = 4;
        private int pF1Long = 0;
        private int pF2Short = 1;
        private int pF2Long = 5;
        private int pF3Short = 0;
        private int pF3Long = 0;
        private int calltone = 0;
        private int emerCh = 0;
        private int dEFAULT=1;
        private int priorCh = 1;
        private int scanmode = 0;
        /// <summary>
        /// ProgramPwd is stored as plain text exactly as set, with no length or character check.
        /// </summary>
        private string programPwd = "";
        private int keylockmode = 0;
        private int backlightmode = 2;
        private int autopoweroff = 0;
        private int rogerTone = 0;
        private int scraFreq = 0;
        private int step = 3;
        private int workMode = 0;
        private int chnameDis = 0;
        private int keylock = 0;
        private int fMState = 0;
        private int fMAutoMode = 0;
        private int powerCh = 1;
        private string powerDis1 = "";
        private string powerDis2 = "";
         

        /// <summary>
        /// 发射寿命
        /// </summary>
        public int ToT
        {
            get { return toT; }
            // ToT and the other integer settings are kept as codes; no unit or range is applied
            // here.
            set { toT = value; }
        }

        /// <summary>
        /// 静噪
        /// </summary>
        public int Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        /// <summary>
        /// 声控等级
        /// </summary>
        public int VoxLv
        {
            get { return voxLv; }
            // VoxLv and VoxDelay are separate codes, and both start at 0.
            set { voxLv = value; }
        }
        /// <summary>
        /// 声控延时
        /// </summary>
        public int VoxDelay
        {
            get { return voxDelay; }
            set { voxDelay = value; }
        }
        /// <summary>
        /// 省电模式
        /// </summary>
        public int Save
        {
            get { return save; }
            set { save = value; }
        }
        /// <summary>
        /// 蜂鸣
        /// </summary>
        public int Beep
        {
            get { return beep; }
            set { beep = value; }
        }
        /// <summary>
        /// 尾音消除
        /// </summary>
        public int Tail
        {
            get { return tail; }
            set { tail = value; }
        }
        /// <summary>
        /// F1短按
        /// </summary>
        public int PF1Short
        {
            get { return pF1Short; }
            set { pF1Short = value; }
        }
        /// <summary>
        /// F1长按
        /// </summary>
        public int PF1Long
        {
            get { return pF1Long; }
            set { pF1Long = value; }
        }
        /// <summary>
        /// F2短按
        /// </summary>
        public int PF2Short
        {
            get { return pF2Short; }
            set { pF2Short = value; }
        }
        /// <summary>
        /// F2长按
        /// </summary>
        public int PF2Long
        {
            get { return pF2Long; }
            set { pF2Long = value; }
        }
        /// <summary>
        /// F3短按
        /// </summary>
        public int PF3Short
        {
            get { return pF3Short; }
            set { pF3Short = value; }
        }
        /// <summary>
        /// F3长按
        /// </summary>
        public int PF3Long
        {
            get { return pF3Long; }
            set { pF3Long = value; }
        }
        /// <summary>
        /// 振铃设置
        /// </summary>
        public int CallTone
        {
            get { return calltone; }
            // CallTone is backed by the lower-case field calltone, so a search for a field named
            // callTone finds nothing.
            set { calltone = value; }
        }
        /// <summary>
        /// 紧急报警
        /// </summary>
        public int EmerCh
        {
            get { return emerCh; }
            set { emerCh = value; }
        }
        /// <summary>
        /// 信道复位
        /// </summary>
        public int DEFAULT
        {
            get { return dEFAULT; }
            // DEFAULT is an ordinary property whose name is written in capitals. It is backed by
            // dEFAULT and defaults to 1.
            set { dEFAULT = value; }
        }
        
        /// <summary>
        /// 优先扫描
        /// </summary>
        public int PriorCh
        {
            get { return priorCh; }
            set { priorCh = value; }
        }
        /// <summary>
        /// 编程密码
        /// </summary>
        public string ProgramPwd
        {
            get { return programPwd; }
            set { programPwd = value; }
        }
        /// <summary>
        /// 扫描模式
        /// </summary>
        public int Scanmode
        {
            get { return scanmode; }
            // Scanmode and PriorCh are separate settings; changing one does not update the other.
            set { scanmode = value; }
        }
        /// <summary>
        /// 设置自动锁键
        /// </summary>
        public int Keylockmode
        {
            get { return keylockmode; }
            // Keylockmode and Keylock are two separate integers, and neither setter touches the
            // other.
            set { keylockmode = value; }
        }
        /// <summary>
        /// 背光方式
        /// </summary>
        public int Backlightmode
        {
            get { return backlightmode; }
            set { backlightmode = value; }
        }
        /// <summary>
        /// 自动关机
        /// </summary>
        public int Autopoweroff
        {
            get { return autopoweroff; }
            set { autopoweroff = value; }
        }
        /// <summary>
        /// 登台声
        /// </summary>
        public int RogerTone
        {
            get { return rogerTone; }
            set { rogerTone = value; }
        }
        /// <summary>
        /// 扫步模式
        /// </summary>
        public int ScraFreq
        {
            get { return scraFreq; }
            // ScraFreq and Step are independent integer codes, kept without range checks.
            set { scraFreq = value; }
        }
        /// <summary>
        /// 步进
        /// </summary>
        public int Step
        {
            get { return step; }
            set { step = value; }
        }
        /// <summary>
        /// 工作模式
        /// </summary>
        public int WorkMode
        {
            get { return workMode; }
            set { workMode = value; }
        }
        /// <summary>
        /// 信道名称显示
        /// </summary>
        public int ChnameDis
        {
            get { return chnameDis; }
            set { chnameDis = value; }
        }
        /// <summary>
        /// 键锁
        /// </summary>
        public int Keylock
        {
            get { return keylock; }
            set { keylock = value; }
        }
        /// <summary>
        /// FM状态
        /// </summary>
        public int FMState
        {
            get { return fMState; }
            // FMState and FMAutoMode are stored separately; setting the auto mode does not change
            // FMState.
            set { fMState = value; }
        }
        /// <summary>
        /// 自动FM模式
        /// </summary>
        public int FMAutoMode
        {
            get { return fMAutoMode; }
            set { fMAutoMode = value; }
        }
        /// <summary>
        /// 开机信道
        /// </summary>
        public int PowerCh
        {
            get { return powerCh; }
            // PowerCh is kept as an integer, with no check against the number of channels in
            // DataApplication.
            set { powerCh = value; }
        }
        /// <summary>
        /// 开机提示语
        /// </summary>
        public string PowerDis1
        {
            get { return powerDis1; }
            set { powerDis1 = value; }
        }

        /// <summary>
        /// This is a second start-up display string, empty by default and stored with the same
        /// plain accessors as PowerDis1.
        /// </summary>
        public string PowerDis2
        {
            get { return powerDis2; }
            set { powerDis2 = value; }
        }
    }
}
