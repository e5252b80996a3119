/*
 * Holds laser marking settings in three flat arrays, one each for integers, doubles and strings,
 * and exposes each setting as a property that reads or writes one fixed slot picked by a private
 * index constant. Flags are kept as 0 or 1 in the integer array. Grouped settings such as the YAG
 * current map, the power map and the stop messages are copied in and out of runs of slots. Clone
 * makes a copy with its own three arrays, and two static helpers translate between numeric fiber
 * laser codes and names in a string table. ChangeUnit rescales the stored lengths and speeds when
 * the unit code changes.
 */
using System;

namespace MelriZo
{
    /// <summary>
    /// Implements ICloneable. Every instance property is a view onto m_pParamI, m_pParamD or
    /// m_pParamS, so copying those three arrays copies the whole state.
    /// </summary>
    public class MarkerCfg : ICloneable
    {
        /// <summary>
        /// The untyped ICloneable member forwards to the public Clone, so both paths give the same
        /// copied arrays; callers using the interface get an object they must cast back to
        /// MarkerCfg.
        /// </summary>
        object System.ICloneable.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// The copy gets its own m_pParamI, m_pParamD and m_pParamS, holding the original's values,
        /// so a setter called on either one leaves the other as it was.
        /// </summary>
        public MarkerCfg Clone()
        {
            // MemberwiseClone alone would leave both objects pointing at the same three arrays;
            // the next three lines replace those references. The string array copy shares the
            // string objects, which is enough because strings cannot be changed in place. If a
            // caller has set one of the public arrays to null, the matching Clone call throws
            // NullReferenceException.
            MarkerCfg temp = (MarkerCfg)this.MemberwiseClone();
            temp.m_pParamI = (int[])m_pParamI.Clone();
            temp.m_pParamD = (double[])m_pParamD.Clone();
            temp.m_pParamS = (string[])m_pParamS.Clone();
            return temp;
        }

        /// <summary>
        /// Name table for fiber laser types, in an order that differs from the numeric codes.
        /// Positions 5 and 6 hold the two EG models, whose codes are 9 and 10, and MANLIGHT_P
        /// through EO sit at positions 7 to 10 with codes 5 to 8. Indexing this array directly with
        /// a code gives a different name for codes 5 to 10: code 5 reads QUANTEL_M20EG here, while
        /// GetFiberLaserTypeName(5) gives MANLIGHT_P.
        /// </summary>
        static private string[] m_strFiberLaserType = new string[]
		{
		   "IPG_YLP",
		   "IPG_YLPM",	
		   "RAYCUS",		
		   "QUANTEL_M20HF",
           "QUANTEL_M20",
           "QUANTEL_M20EG",
           "QUANTEL_M30EG",
           "MANLIGHT_P",
           "VGEN_YPFL",
           "JPT",	
           "EO",
		};
        /// <summary>
        /// Returns the static array itself, not a copy. Its elements come in table order rather
        /// than code order, and a write to an element changes what every later caller and both
        /// lookup methods see.
        /// </summary>
        static public string[] FiberLaserType
        {
            get { return m_strFiberLaserType; }
        }

        /// <summary>
        /// Maps a numeric code to its name. Codes 0 to 4 use the same position, codes 5 to 8 are
        /// shifted up by two, and codes 9 and 10 go back to positions 5 and 6. For example, nType 7
        /// reads position 9, "JPT", and nType 9 reads position 5, "QUANTEL_M20EG". Any other code,
        /// negative or above 10, falls back to position 0, "IPG_YLP", so this method does not throw
        /// for an out-of-range code.
        /// </summary>
        static public string GetFiberLaserTypeName(int nType)
        {
            if (nType >= 0 && nType <= 4)
                return m_strFiberLaserType[nType];
            else if (nType >= 5 && nType <= 8)
                return m_strFiberLaserType[nType + 2 ];
            else if (nType == 9)
                return m_strFiberLaserType[5];
            else if (nType == 10)
                return m_strFiberLaserType[6];
            else
                return m_strFiberLaserType[0];
        }

        /// <summary>
        /// Inverse of GetFiberLaserTypeName for the eleven names in the table:
        /// GetFiberLaserType("JPT") gives 7, and GetFiberLaserTypeName(7) gives "JPT" back. The ==
        /// comparison is exact and case-sensitive, so "jpt" or a name with extra spaces does not
        /// match.
        /// </summary>
        static public int GetFiberLaserType(string strName)
        {
            if (strName == "IPG_YLP")
                return 0;
            else if (strName == "IPG_YLPM")
                return 1;
            else if (strName == "RAYCUS")
                return 2;
            else if (strName == "QUANTEL_M20HF")
                return 3;
            else if (strName == "QUANTEL_M20")
                return 4;
            else if (strName == "MANLIGHT_P")
                return 5;
            else if (strName == "VGEN_YPFL")
                return 6;
            else if (strName == "JPT")
                return 7;
            else if (strName == "EO")
                return 8;
            else if (strName == "QUANTEL_M20EG")
                return 9;
            else if (strName == "QUANTEL_M30EG")
                return 10;
            // Unmatched names, including null, yield -1. Passing that -1 to GetFiberLaserTypeName
            // gives "IPG_YLP", so an unknown name does not survive a round trip.
            return -1;
        }

        /// <summary>
        /// The field initializers create the arrays, leaving every int 0, every double 0.0 and
        /// every string null. A new instance therefore reads false for all flags, 0 for numbers and
        /// null for PassWord, CorrectFile and the other string properties.
        /// </summary>
        public MarkerCfg()
        {
        }

        /// <summary>
        /// Backing storage for every instance property; each property reads and writes one element
        /// chosen by a PARAM_INT_, PARAM_DOU_ or PARAM_STR_ constant. The fields are public and
        /// assignable, so outside code can read or replace a whole array at once. A replacement
        /// shorter than the constants expect makes the affected properties throw
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] m_pParamI = new int[MAXPARAM_INT];
        public double[] m_pParamD = new double[MAXPARAM_DOU];
        public string[] m_pParamS = new string[MAXPARAM_STR];

        #region 常量和枚举定义
        /// <summary>
        /// Array lengths. The highest index used below is 128 for integers (PARAM_INT_ENHARDFLY2),
        /// 0x42 = 66 for doubles (PARAM_DOU_FLY_MULTI2) and 14 for strings (PARAM_STR_WAITFORHOST).
        /// Each length is exactly one more than the largest slot referenced, so a setting beyond
        /// these slots needs the matching constant raised.
        /// </summary>
        public const int MAXPARAM_INT = 129;
        public const int MAXPARAM_DOU = 67;
        public const int MAXPARAM_STR = 15;
	    
		/// <summary>
		/// Slot numbers in m_pParamI. They are array positions, not bit flags, and they are not all
		/// consecutive: the constants further down jump to 65, 74, 75, 99 and 126 to 128.
		/// </summary>
		private const int PARAM_INT_UNITTYPE			= 0;	// 单位类型（mm或者inch）
		private const int PARAM_INT_GALVOX				= 1;	// x轴galvo类型
		private const int PARAM_INT_XREV				= 2;	// x轴反转
		private const int PARAM_INT_YREV				= 3;	// y轴反转
		private const int PARAM_INT_ENCOR				= 4;	// 开启校正
		private const int PARAM_INT_AFTERMODE			= 5;	// After模式
		private const int PARAM_INT_LASERTYPE			= 6;	// 激光器类型	
		private const int PARAM_INT_CO2ENTICK			= 7;	// CO2激光器开启tickle
		private const int PARAM_INT_CO2ENFPK			= 8;	// CO2激光器开启fpk
		private const int PARAM_INT_CO2ENQPM			= 9;	// CO2激光器开启qpm
		private const int PARAM_INT_CO2TKPWIDTH			= 10;	// CO2 TICKLE PULSE WIDTH
		private const int PARAM_INT_CO2TKPERIOD			= 11;	// CO2 TICKLE PERIOD
		private const int PARAM_INT_YAGPWREVERSE		= 12;	// YAG POWER控制反向
		private const int PARAM_INT_YAGQSOPENWHENFPKEND	= 13;	// YAG machine打开fpk结束后等待1ms qsopen
		private const int PARAM_INT_YAGFPK				= 14;	// yag fpk功能
        private const int PARAM_INT_YAGENCURRENTANALOG = 15;    // YAG 模拟量电流模式
        private const int PARAM_INT_YAGENANALOGFPK = 16;        // YAG 硬件FPK onoff模式
        private const int PARAM_INT_YAGFPKDIRLOWTOHIGH = 17;    // 低角速度到高角速度
        private const int PARAM_INT_YAGFPKTIME1 = 18;           // yag 从低角速度到高角速度的时间
        private const int PARAM_INT_YAGFPKTIME2 = 19;           // yag 从高与速度到低角速度的时间

		private const int PARAM_INT_FB_TYPE				= 20;	// 光纤激光器类型
		private const int PARAM_INT_FB_ALWAYOPENMO		= 21;	// 光纤激光器始终开启MO
		private const int PARAM_INT_FB_HAVELISTOPENMO	= 22;	// 激光器类型:: IPG_YLPM
		private const int PARAM_INT_FB_ENLEAKHANDLE		= 23;	// 漏光处理
		private const int PARAM_INT_FB_ENPULSEWIDTH		= 24;	// 脉宽设定
		private const int PARAM_INT_FB_DISCHECKSTATE	= 25;	// 检测激光器状态
		private const int PARAM_INT_FB_ENTICKFREQ		= 26;	// 光纤激光器频率调制使能

		private const int PARAM_INT_FB_OPENMODELAY		= 27;	// MO开启时延

		private const int PARAM_INT_SPI_WAVE			= 28;	// 波形选择
		private const int PARAM_INT_SPI_CONTMODE		= 29;	// 连续输出模式
		private const int PARAM_INT_RED_SHOWCONTOUR		= 30;	// 红光显示轮廓
		private const int PARAM_INT_RED_CONTMODE		= 31;	// 红光连续围绕打标模式
		private const int PARAM_INT_RED_OUTPUT			= 32;	// 红光输出端口
		private const int PARAM_INT_RED_OUTPUTLOWVALID	= 33;	// 红光输出低电平触发
		private const int PARAM_INT_RED_INPUT			= 34;	// 红光输入端口
		private const int PARAM_INT_RED_INPUTLOWVALID	= 35;	// 红光输入低电平触发
		private const int PARAM_INT_MARKSTARTPORT		= 36;	// 打标启动输入端口
		private const int PARAM_INT_MARKSTARTPORTLOWVALID	= 37;// 打标启动输入端口低电平有效
		private const int PARAM_INT_ENSTARTPULSEMODE	= 38;	// 启动打标触发脉冲模式
		private const int PARAM_INT_ENLOCKINPUTPORT		= 39;	// 打标时锁定打标启动输入端口
		private const int PARAM_INT_MARKFIN_OUTPUT		= 40;	// 打标结束 输出信号
		private const int PARAM_INT_MARKFIN_OUTPUTLOWVALID	= 41;	// 打标结束 输出信号低电平有效	
		private const int PARAM_INT_MARKFIN_PULSETIME	= 42;	// 打标结束 输出脉冲时间
		private const int PARAM_INT_MARKFIN_DELAY		= 43;	// 打标结束延时时间
		private const int PARAM_INT_MARK_OUTPUT			= 44;	// 打标输出
		private const int PARAM_INT_MARK_OUTPUTLOWVALID	= 45;	// 打标输出低电平有效
		private const int PARAM_INT_MARKSTARTDELAY		= 46;	// 打标开始信号延时时间
		private const int PARAM_INT_ENHARDFLY			= 47;	// 硬件On The Fly
		private const int PARAM_INT_DOORINPUT			= 48;	// 门禁信号输入
		private const int PARAM_INT_DOORINPUTLOWVALID	= 49;	// 门禁信号输入低电平有效
		private const int PARAM_INT_LASERRD_OUTPUT		= 50;	// 激光器READY信号输出
		private const int PARAM_INT_LASERRD_OUTPUTLOWVALID	= 51;// 激光器READY信号输出低电平有效
		private const int PARAM_INT_LASERRD_INPUT			= 52;// 激光器READY信号输入
		private const int PARAM_INT_LASERRD_INPUTLOWVALID	= 53;// 激光器READY信号输入低电平有效
		private const int PARAM_INT_LASERPW_PORT			= 54;// 激光器开启power,此时应打开激光器光闸
		private const int PARAM_INT_LASERPW_PORTLOWVALID	= 55;// 激光器POWER端口低电平有效
		private const int PARAM_INT_SLEEPTIME				= 56;//休眠时间

		private const int PARAM_INT_TOTALPARTNUM			= 57;// 设置标记数量
		private const int PARAM_INT_ENSHOWSTARTDLG			= 58;// 是否显示启动对话框
		private const int PARAM_INT_DISMARKWHENTOTAL		= 59;// 到达打标总数时禁止打标
		private const int PARAM_INT_AUTORESETCOUNT			= 60;// 自动计数复位
		private const int PARAM_INT_STOPIOHIGH				= 61;// 高电平生效
		private const int PARAM_INT_STOPIOLOW				= 62;// 低电平生效
		private const int PARAM_INT_ENEXEBATFILE			= 63;// 是否执行bat文件

		private const int PARAM_INT_ENPSW					= 64;// 启用密码

        /// <summary>
        /// 0x41 is slot 65, the one directly after PARAM_INT_ENPSW at 64.
        /// </summary>
        private const int PARAM_INT_FB_CHANGEPWDELAY      =  0x41;// 改变功率延时

		/// <summary>
		/// Slot 128 is the last element of the 129-long integer array; the second-encoder settings
		/// at 126 and 127 sit just below it, away from the first encoder's slots 74 and 75.
		/// </summary>
		private const int PARAM_INT_ENHARDFLY2				=	128;

		private const int PARAM_INT_ENCODERREVERSE2			=	126;// 编码器2反转
		private const int PARAM_INT_ENCODERONLYA2			=	127;// 编码器2只使用A相
        private const int PARAM_INT_ENCODERREVERSE          =   74;// 编码器反转
		private const int PARAM_INT_ENCODERONLYA			=   75;// 编码器只使用A相

        private const int PARAM_INT_SCANTYPE                = 99;//扫描类型

		/// <summary>
		/// Slot numbers in m_pParamD. The field size and offsets, the AFTER values, ARCTOL,
		/// MINLINE, the speeds and the red-light offsets are the values ChangeUnit rescales.
		/// </summary>
		private const int PARAM_DOU_FIELDSIZE		= 0;	// 打标幅面大小
		private const int PARAM_DOU_FIELDOFFSETX	= 1;	// 打标幅面偏移X
		private const int PARAM_DOU_FIELDOFFSETY	= 2;	// 打标幅面偏移Y
		private const int PARAM_DOU_FIELDANG		= 3;	// 打标幅面角度
		private const int PARAM_DOU_AFTERX			= 4;	// after的X值
		private const int PARAM_DOU_AFTERY			= 5;	// after的Y值
		private const int PARAM_DOU_AFTERZ			= 6;	// after的Z值
		private const int PARAM_DOU_ARCTOL			= 7;	// 线段近似精度（线段逼近圆弧精度）
		private const int PARAM_DOU_MINLINE			= 8;	// 太小长度裁剪
		private const int PARAM_DOU_MINFREQ			= 9;	// 最小频率
		private const int PARAM_DOU_MAXFREQ			= 10;	// 最大频率
		private const int PARAM_DOU_CO2FPKSTPOWER	= 11;	// CO2 FPK开始功率
		private const int PARAM_DOU_CO2FPKINCPOWER	= 12;	// CO2 FPK递增功率

		private const int PARAM_DOU_YAGDEFCURRENT	= 13;	// yag 默认电流
		private const int PARAM_DOU_YAGFPKMAXV		= 14;	// yag fpk为モ电流(目标电流)
		/// <summary>
		/// Slot 58 is not next to PARAM_DOU_YAGFPKMAXV at 14; the current map and power map fill
		/// slots 15 to 47 between them.
		/// </summary>
		private const int PARAM_DOU_YAGFPKMINV		= 58;	// yag fpk底电流(预脉冲电流)
        
		/// <summary>
		/// The current map is stored column by column: its 11 first-column values occupy slots 15
		/// to 25 and its 11 second-column values occupy slots 26 to 36. Row i of YagCurrentmap
		/// pairs slot 15+i with slot 26+i, so row 3 uses slots 18 and 29.
		/// </summary>
		private const int PARAM_DOU_YAGCURMAP0_0	= 15;	//角速度mm/s
		private const int PARAM_DOU_YAGCURMAP1_0	= 16;	
		private const int PARAM_DOU_YAGCURMAP2_0	= 17;	
		private const int PARAM_DOU_YAGCURMAP3_0	= 18;	
		private const int PARAM_DOU_YAGCURMAP4_0	= 19;	
		private const int PARAM_DOU_YAGCURMAP5_0	= 20;	
		private const int PARAM_DOU_YAGCURMAP6_0	= 21;	
		private const int PARAM_DOU_YAGCURMAP7_0	= 22;	
		private const int PARAM_DOU_YAGCURMAP8_0	= 23;	
		private const int PARAM_DOU_YAGCURMAP9_0	= 24;	
		private const int PARAM_DOU_YAGCURMAP10_0	= 25;	
		private const int PARAM_DOU_YAGCURMAP0_1	= 26;	//电流map
		private const int PARAM_DOU_YAGCURMAP1_1	= 27;	//角速度dif,dif等于0代表不需要补偿
		private const int PARAM_DOU_YAGCURMAP2_1	= 28;	
		private const int PARAM_DOU_YAGCURMAP3_1	= 29;	
		private const int PARAM_DOU_YAGCURMAP4_1	= 30;	
		private const int PARAM_DOU_YAGCURMAP5_1	= 31;	
		private const int PARAM_DOU_YAGCURMAP6_1	= 32;	
		private const int PARAM_DOU_YAGCURMAP7_1	= 33;	
		private const int PARAM_DOU_YAGCURMAP8_1	= 34;	
		private const int PARAM_DOU_YAGCURMAP9_1	= 35;	
		private const int PARAM_DOU_YAGCURMAP10_1	= 36;	

		/// <summary>
		/// Eleven power-map values in slots 37 to 47, copied in order to and from elements 0 to 10
		/// of PowerMap's array.
		/// </summary>
		private const int PARAM_DOU_POWERMAP_0		= 37;	// 功率map速度mm/s 
		private const int PARAM_DOU_POWERMAP_1		= 38;
		private const int PARAM_DOU_POWERMAP_2		= 39;
		private const int PARAM_DOU_POWERMAP_3		= 40;
		private const int PARAM_DOU_POWERMAP_4		= 41;
		private const int PARAM_DOU_POWERMAP_5		= 42;
		private const int PARAM_DOU_POWERMAP_6		= 43;
		private const int PARAM_DOU_POWERMAP_7		= 44;
		private const int PARAM_DOU_POWERMAP_8		= 45;
		private const int PARAM_DOU_POWERMAP_9		= 46;
		private const int PARAM_DOU_POWERMAP_10		= 47;

		private const int PARAM_DOU_FB_TICKFREQ		= 48;	// 光纤激光器调制频率
		private const int PARAM_DOU_SPI_SIMMER		= 49;	// SPI激光器调制频率
		private const int PARAM_DOU_MINSPEED		= 50;	// 最小速度
		private const int PARAM_DOU_MAXSPEED		= 51;	// 最大速度
		private const int PARAM_DOU_RED_SPEED				= 52;	// 红光显示速度
		private const int PARAM_DOU_RED_SCALEX				= 53;	// 红光X值缩放
		private const int PARAM_DOU_RED_SCALEY				= 54;	// 红光Y值缩放
		private const int PARAM_DOU_RED_OFFSETX				= 55;	// 红光X值偏移
		private const int PARAM_DOU_RED_OFFSETY				= 56;	// 红光Y值偏移

		/// <summary>
		/// Same index 56 as PARAM_DOU_RED_OFFSETY, so the two names address one element of
		/// m_pParamD; in this class only RedOffsetY reads or writes it.
		/// </summary>
		private const int PARAM_DOU_FLY_OFFSETY	    = 56;	// on the fly偏移	// 屏蔽该参数
		private const int PARAM_DOU_FLY_MULTI		= 57;	// on the fly倍率

		/// <summary>
		/// 0x42 is slot 66, the last element of the 67-long double array.
		/// </summary>
		private const int PARAM_DOU_FLY_MULTI2		= 0x42;	// 第二个

		/// <summary>
		/// Slot numbers in m_pParamS. Slots 2 to 9 hold the eight stop messages that StopMessage
		/// exposes together. No constant here names slot 10, and slots 11 to 14 follow it.
		/// </summary>
		private const int PARAM_STR_PSW             = 0;	// 进入初始化对话框密码
		private const int PARAM_STR_CORFILE			= 1;	// 校正文件
        private const int PARAM_STR_STOPMSG0		= 2;
		private const int PARAM_STR_STOPMSG1		= 3;
		private const int PARAM_STR_STOPMSG2		= 4;
		private const int PARAM_STR_STOPMSG3		= 5;
		private const int PARAM_STR_STOPMSG4		= 6;
		private const int PARAM_STR_STOPMSG5		= 7;
		private const int PARAM_STR_STOPMSG6		= 8;
		private const int PARAM_STR_STOPMSG7		= 9;


        private const int PARAM_STR_WAITSTARTIO		= 11;	// 等待IO开启标记
		private const int PARAM_STR_CONNHOST		= 12;	// 设备连接
		private const int PARAM_STR_ASKHOST			= 13;	// 访问DLL
		private const int PARAM_STR_WAITFORHOST		= 14;	// 等待DLL连接
        #endregion

		/// <summary>
		/// Unit code that ChangeUnit compares against. Setting this property directly changes only
		/// the code and rescales nothing; ChangeUnit is the call that also converts the stored
		/// lengths and speeds.
		/// </summary>
		public int UnitType
		{
			get {return m_pParamI[PARAM_INT_UNITTYPE];}
			set {m_pParamI[PARAM_INT_UNITTYPE] = value;}
		}
		public int GalvoX
		{
			get {return m_pParamI[PARAM_INT_GALVOX];}
			set {m_pParamI[PARAM_INT_GALVOX] = value;}
		}
		/// <summary>
		/// Flag pattern used by every bool property in this class: the getter treats any non-zero
		/// integer as true, and the setter writes back only 1 or 0. A slot loaded as 2 therefore
		/// reads true and becomes 1 after a read and write through the property.
		/// </summary>
		public bool GalvoXRev
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_XREV] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_XREV] = value?1:0;}
		}
		public bool GalvoYRev
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YREV] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YREV] = value?1:0;}
		}
		public bool EnableCorFile
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENCOR] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENCOR] = value?1:0;}
		}
		public int AfterMode
		{
			get {return m_pParamI[PARAM_INT_AFTERMODE];}
			set {m_pParamI[PARAM_INT_AFTERMODE] = value;}
		}
		/// <summary>
		/// The cast does no range check. Whatever integer is in slot 6 comes back as a
		/// LaserTypeEnum value, even one with no named member, and the setter stores the enum's
		/// integer value unchanged.
		/// </summary>
		public LaserTypeEnum LaserType
		{
			get {return (LaserTypeEnum)m_pParamI[PARAM_INT_LASERTYPE];}
			set {m_pParamI[PARAM_INT_LASERTYPE] = (int)value;}
		}

		public bool EnableCo2Tickle
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_CO2ENTICK] == 0)
					return false;

				return true;
			}
			set {m_pParamI[PARAM_INT_CO2ENTICK] = value?1:0;}
		}
		public bool EnableCo2Fpk
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_CO2ENFPK] == 0)
					return false;

				return true;
			}
			set {m_pParamI[PARAM_INT_CO2ENFPK] = value?1:0;}
		}
		public bool EnableCo2Qpm
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_CO2ENQPM] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_CO2ENQPM] = value?1:0;}
		}
		/// <summary>
		/// Integer properties such as this one store the value as given, with no range or sign
		/// check.
		/// </summary>
		public int CO2TKPWidth
		{
			get {return m_pParamI[PARAM_INT_CO2TKPWIDTH];}
			set {m_pParamI[PARAM_INT_CO2TKPWIDTH] = value;}
		}
		public int CO2TKPPeriod
		{
			get {return m_pParamI[PARAM_INT_CO2TKPERIOD];}
			set {m_pParamI[PARAM_INT_CO2TKPERIOD] = value;}
		}
		public bool EnableYagPWRev
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YAGPWREVERSE] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YAGPWREVERSE] = value?1:0;}
		}
		public bool EnableYagFpkWhenQOpenEnd	
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YAGQSOPENWHENFPKEND] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YAGQSOPENWHENFPKEND] = value?1:0;}
		}
		/// <summary>
		/// Reads slot 14 of m_pParamI, which is separate from slot 14 of m_pParamD read by
		/// YagFpkMaxV; each constant indexes only its own array.
		/// </summary>
		public int YagFpkTime	
		{
			get {return m_pParamI[PARAM_INT_YAGFPK];}
			set {m_pParamI[PARAM_INT_YAGFPK] = value;}
		}
		public bool EnableYagCurrentOutput	
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YAGENCURRENTANALOG] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YAGENCURRENTANALOG] = value?1:0;}
		}
		public bool EnableYagAnalogFpk	
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YAGENANALOGFPK] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YAGENANALOGFPK] = value?1:0;}
		}

		public bool EnableYagAnalogFpkLowToHigh	
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_YAGFPKDIRLOWTOHIGH] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_YAGFPKDIRLOWTOHIGH] = value?1:0;}
		}
		public int YagAnalogFpkTime1	
		{
			get {return m_pParamI[PARAM_INT_YAGFPKTIME1];}
			set {m_pParamI[PARAM_INT_YAGFPKTIME1] = value;}
		}
		public int YagAnalogFpkTime2	
		{
			get {return m_pParamI[PARAM_INT_YAGFPKTIME2];}
			set {m_pParamI[PARAM_INT_YAGFPKTIME2] = value;}
		}
		
		/// <summary>
		/// Same unchecked cast as LaserType, here on slot 20. No method in this class ties this
		/// value to the fiber name table; GetFiberLaserTypeName and GetFiberLaserType work only on
		/// plain integers and strings.
		/// </summary>
		public FiberTypeEnum FiberType
		{
			get {return (FiberTypeEnum)m_pParamI[PARAM_INT_FB_TYPE];}
			set {m_pParamI[PARAM_INT_FB_TYPE] = (int)value;}
		}
		public bool FiberAlwayOpenMO
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_ALWAYOPENMO] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_ALWAYOPENMO] = value?1:0;}
		}
		public bool FiberIsHaveListMo
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_HAVELISTOPENMO] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_HAVELISTOPENMO] = value?1:0;}
		}
		public bool FiberEnLeakHandle
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_ENLEAKHANDLE] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_ENLEAKHANDLE] = value?1:0;}
		}
		public bool FiberEnSetPulseWidth
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_ENPULSEWIDTH] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_ENPULSEWIDTH] = value?1:0;}
		}
		public bool FiberDisCheckLaserState
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_DISCHECKSTATE] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_DISCHECKSTATE] = value?1:0;}
		}
		public bool FiberEnFreqTickle
		{
			get 
			{
				if (m_pParamI[PARAM_INT_FB_ENTICKFREQ] == 0)
					return false;
				else
					return true;
			}
			set {m_pParamI[PARAM_INT_FB_ENTICKFREQ] = value?1:0;}
		}
		public int FiberOpenMoDelay
		{
			get {return m_pParamI[PARAM_INT_FB_OPENMODELAY];}
			set {m_pParamI[PARAM_INT_FB_OPENMODELAY] = value;}
		}

		public int SpiWave
		{
			get {return m_pParamI[PARAM_INT_SPI_WAVE];}
			set {m_pParamI[PARAM_INT_SPI_WAVE] = value;}
		}
		public bool SpiContinueMode
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_SPI_CONTMODE] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_SPI_CONTMODE] = value?1:0;}
		}
		
		public bool RedShowContour
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_RED_SHOWCONTOUR] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_RED_SHOWCONTOUR] = value?1:0;}
		}
		public bool RedContinueMode
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_RED_CONTMODE] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_RED_CONTMODE] = value?1:0;}
		}
		public int RedOutput
		{
			get {return m_pParamI[PARAM_INT_RED_OUTPUT];}
			set {m_pParamI[PARAM_INT_RED_OUTPUT] = value;}
		}
		public bool RedOutputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_RED_OUTPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_RED_OUTPUTLOWVALID] = value?1:0;}
		}
		public int RedInput
		{
			get {return m_pParamI[PARAM_INT_RED_INPUT];}
			set {m_pParamI[PARAM_INT_RED_INPUT] = value;}
		}
		public bool RedInputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_RED_INPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_RED_INPUTLOWVALID] = value?1:0;}
		}
		public int MarkStartPort
		{
			get {return m_pParamI[PARAM_INT_MARKSTARTPORT];}
			set {m_pParamI[PARAM_INT_MARKSTARTPORT] = value;}
		}
		public bool MarkStartPortLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_MARKSTARTPORTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_MARKSTARTPORTLOWVALID] = value?1:0;}
		}
		public bool StartMarkPulseMode
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENSTARTPULSEMODE] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENSTARTPULSEMODE] = value?1:0;}
		}
		public bool EnLockInputPort
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENLOCKINPUTPORT] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENLOCKINPUTPORT] = value?1:0;}
		}
		public int MarkFinishOutput
		{
			get {return m_pParamI[PARAM_INT_MARKFIN_OUTPUT];}
			set {m_pParamI[PARAM_INT_MARKFIN_OUTPUT] = value;}
		}
		public bool MarkFinishOutputLowValid 
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_MARKFIN_OUTPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_MARKFIN_OUTPUTLOWVALID] = value?1:0;}
		}
		public int MarkFinishPulseTime
		{
			get {return m_pParamI[PARAM_INT_MARKFIN_PULSETIME];}
			set {m_pParamI[PARAM_INT_MARKFIN_PULSETIME] = value;}
		}
		public int MarkFinishDelayTime
		{
			get {return m_pParamI[PARAM_INT_MARKFIN_DELAY];}
			set {m_pParamI[PARAM_INT_MARKFIN_DELAY] = value;}
		}
		public int MarkingOutput
		{
			get {return m_pParamI[PARAM_INT_MARK_OUTPUT];}
			set {m_pParamI[PARAM_INT_MARK_OUTPUT] = value;}
		}
		public bool MarkingOutputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_MARK_OUTPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_MARK_OUTPUTLOWVALID] = value?1:0;}
		}
		public int MarkStartDelayTime
		{
			get {return m_pParamI[PARAM_INT_MARKSTARTDELAY];}
			set {m_pParamI[PARAM_INT_MARKSTARTDELAY] = value;}
		}
		public bool EnHardFly
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENHARDFLY] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENHARDFLY] = value?1:0;}
		}
		public int DoorInput
		{
			get {return m_pParamI[PARAM_INT_DOORINPUT];}
			set {m_pParamI[PARAM_INT_DOORINPUT] = value;}
		}
		public bool DoorInputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_DOORINPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_DOORINPUTLOWVALID] = value?1:0;}
		}
		public int LaserReadyOutput
		{
			get {return m_pParamI[PARAM_INT_LASERRD_OUTPUT];}
			set {m_pParamI[PARAM_INT_LASERRD_OUTPUT] = value;}
		}
		public bool LaserReadyOutputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_LASERRD_OUTPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_LASERRD_OUTPUTLOWVALID] = value?1:0;}
		}
		public int LaserReadyInput
		{
			get {return m_pParamI[PARAM_INT_LASERRD_INPUT];}
			set {m_pParamI[PARAM_INT_LASERRD_INPUT] = value;}
		}
		public bool LaserReadyInputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_LASERRD_INPUTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_LASERRD_INPUTLOWVALID] = value?1:0;}
		}
		public int LaserPowerOutput
		{
			get {return m_pParamI[PARAM_INT_LASERPW_PORT];}
			set {m_pParamI[PARAM_INT_LASERPW_PORT] = value;}
		}
		public bool LaserPowerOutputLowValid
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_LASERPW_PORTLOWVALID] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_LASERPW_PORTLOWVALID] = value?1:0;}
		}
		public int LaserSleepTime
		{
			get {return m_pParamI[PARAM_INT_SLEEPTIME];}
			set {m_pParamI[PARAM_INT_SLEEPTIME] = value;}
		}
		//////////////////////////////////////////让打标更加完美/////////////
		public int TotalMarkCount
		{
			get {return m_pParamI[PARAM_INT_TOTALPARTNUM];}
			set {m_pParamI[PARAM_INT_TOTALPARTNUM] = value;}
		}
		public bool EnShowStartDlg
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENSHOWSTARTDLG] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENSHOWSTARTDLG] = value?1:0;}
		}
		public bool DiasbleMarkWhenTotalCount
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_DISMARKWHENTOTAL] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_DISMARKWHENTOTAL] = value?1:0;}
		}
		public bool AutoResetCount
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_AUTORESETCOUNT] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_AUTORESETCOUNT] = value?1:0;}
		}
		/// <summary>
		/// StopIoHigh and StopIoLow are raw integers, not 0/1 flags, so any value written is read
		/// back unchanged.
		/// </summary>
		public int StopIoHigh
		{
			get {return m_pParamI[PARAM_INT_STOPIOHIGH];}
			set {m_pParamI[PARAM_INT_STOPIOHIGH] = value;}		
		}
		public int StopIoLow
		{
			get {return m_pParamI[PARAM_INT_STOPIOLOW];}
			set {m_pParamI[PARAM_INT_STOPIOLOW] = value;}		
		}
		public bool ExeBatFile
		{
			get
			{
				if (m_pParamI[PARAM_INT_ENEXEBATFILE] == 0)
					return false;
				return true;
			}
			set{m_pParamI[PARAM_INT_ENEXEBATFILE] = value ? 1 : 0; }
		}

		public bool EnablePassWord
		{
			get
			{
				if (m_pParamI[PARAM_INT_ENPSW] == 0)
					return false;
				return true;
			}
			set { m_pParamI[PARAM_INT_ENPSW] = value ? 1 : 0; }
		}
		public bool EncoderOnlyA
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENCODERONLYA] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENCODERONLYA] = value?1:0;}
		}
		public bool EncoderOnlyA2
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENCODERONLYA2] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENCODERONLYA2] = value?1:0;}
		}
		public bool EnHardFly2
		{
			get 
			{ 
				if (m_pParamI[PARAM_INT_ENHARDFLY2] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENHARDFLY2] = value?1:0;}
		}
		public bool EncoderReverse
		{
			get 
			{
				if (m_pParamI[PARAM_INT_ENCODERREVERSE] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENCODERREVERSE] = value?1:0;}
		}
		public bool EncoderReverse2
		{
			get 
			{
				if (m_pParamI[PARAM_INT_ENCODERREVERSE2] == 0)
					return false;
				return true;
			}
			set {m_pParamI[PARAM_INT_ENCODERREVERSE2] = value?1:0;}
		}

        /// <summary>
        /// ScanType lives at slot 99, far from its neighbours in this list. Like the other int
        /// properties, it stores any value unchanged.
        /// </summary>
        public int ScanType
        {
            get { return m_pParamI[PARAM_INT_SCANTYPE]; }
            set { m_pParamI[PARAM_INT_SCANTYPE] = value; }
        }
		
		/// <summary>
		/// Double properties are plain pass-throughs with no validation. FieldSize and the other
		/// length-like values change whenever ChangeUnit switches units.
		/// </summary>
		public double FieldSize 
		{
			get {return m_pParamD[PARAM_DOU_FIELDSIZE];}
			set {m_pParamD[PARAM_DOU_FIELDSIZE] = value;}
		}
		public double FieldOffsetX
		{
			get {return m_pParamD[PARAM_DOU_FIELDOFFSETX];}
			set {m_pParamD[PARAM_DOU_FIELDOFFSETX] = value;}
		}
		public double FieldOffsetY
		{
			get {return m_pParamD[PARAM_DOU_FIELDOFFSETY];}
			set {m_pParamD[PARAM_DOU_FIELDOFFSETY] = value;}
		}
		/// <summary>
		/// FieldAngle is not touched by ChangeUnit, so an angle keeps its number across a unit
		/// switch.
		/// </summary>
		public double FieldAngle
		{
			get {return m_pParamD[PARAM_DOU_FIELDANG];}
			set {m_pParamD[PARAM_DOU_FIELDANG] = value;}
		}
		public double	AfterX
		{
			get {return m_pParamD[PARAM_DOU_AFTERX];}
			set {m_pParamD[PARAM_DOU_AFTERX] = value;}
		}
		public double	AfterY
		{
			get {return m_pParamD[PARAM_DOU_AFTERY];}
			set {m_pParamD[PARAM_DOU_AFTERY] = value;}
		}
		public double	AfterZ
		{
			get {return m_pParamD[PARAM_DOU_AFTERZ];}
			set {m_pParamD[PARAM_DOU_AFTERZ] = value;}
		}
		public double	ArcTol
		{
			get {return m_pParamD[PARAM_DOU_ARCTOL];}
			set {m_pParamD[PARAM_DOU_ARCTOL] = value;}
		}
		public double	MinLineLength
		{
			get {return m_pParamD[PARAM_DOU_MINLINE];}
			set {m_pParamD[PARAM_DOU_MINLINE] = value;}
		}
		public double MinFreq
		{
			get {return m_pParamD[PARAM_DOU_MINFREQ];}
			set {m_pParamD[PARAM_DOU_MINFREQ] = value;}
		}
		public double MaxFreq
		{
			get {return m_pParamD[PARAM_DOU_MAXFREQ];}
			set {m_pParamD[PARAM_DOU_MAXFREQ] = value;}
		}
		public double Co2FpkStartPower
		{
			get {return m_pParamD[PARAM_DOU_CO2FPKSTPOWER];}
			set {m_pParamD[PARAM_DOU_CO2FPKSTPOWER] = value;}
		}
		public double Co2FpkIncPower
		{
			get {return m_pParamD[PARAM_DOU_CO2FPKINCPOWER];}
			set {m_pParamD[PARAM_DOU_CO2FPKINCPOWER] = value;}
		}
		public double YagDefCurrent
		{
			get {return m_pParamD[PARAM_DOU_YAGDEFCURRENT];}
			set {m_pParamD[PARAM_DOU_YAGDEFCURRENT] = value;}
		}
		public double YagFpkMaxV
		{
			get {return m_pParamD[PARAM_DOU_YAGFPKMAXV];}
			set {m_pParamD[PARAM_DOU_YAGFPKMAXV] = value;}
		}
		public double YagFpkMinV
		{
			get {return m_pParamD[PARAM_DOU_YAGFPKMINV];}
			set {m_pParamD[PARAM_DOU_YAGFPKMINV] = value;}
		}
		/// <summary>
		/// The getter builds a fresh 11-by-2 array on every call, so changing its elements does not
		/// touch m_pParamD; the changed array must be assigned back through the setter to take
		/// effect.
		/// </summary>
		public double[,] YagCurrentmap
		{
			get 
			{
				double[,] cur={{m_pParamD[PARAM_DOU_YAGCURMAP0_0],m_pParamD[PARAM_DOU_YAGCURMAP0_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP1_0],m_pParamD[PARAM_DOU_YAGCURMAP1_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP2_0],m_pParamD[PARAM_DOU_YAGCURMAP2_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP3_0],m_pParamD[PARAM_DOU_YAGCURMAP3_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP4_0],m_pParamD[PARAM_DOU_YAGCURMAP4_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP5_0],m_pParamD[PARAM_DOU_YAGCURMAP5_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP6_0],m_pParamD[PARAM_DOU_YAGCURMAP6_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP7_0],m_pParamD[PARAM_DOU_YAGCURMAP7_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP8_0],m_pParamD[PARAM_DOU_YAGCURMAP8_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP9_0],m_pParamD[PARAM_DOU_YAGCURMAP9_1]},
								{m_pParamD[PARAM_DOU_YAGCURMAP10_0],m_pParamD[PARAM_DOU_YAGCURMAP10_1]}
							};
				return cur;
			}
			set 
			{
				// A null value is ignored and leaves all 22 slots as they were. The array must be
				// at least 11 by 2, and extra rows or columns are ignored. Writes fill the first
				// column before the second. An 11-by-1 array updates slots 15 to 25 and then
				// throws IndexOutOfRangeException at value[0,1], leaving the second column
				// unchanged. A 5-by-2 array updates slots 15 to 19 and then throws at value[5,0].
				if (value!=null)
				{
					m_pParamD[PARAM_DOU_YAGCURMAP0_0] = value[0,0];
					m_pParamD[PARAM_DOU_YAGCURMAP1_0] = value[1,0];
					m_pParamD[PARAM_DOU_YAGCURMAP2_0] = value[2,0];
					m_pParamD[PARAM_DOU_YAGCURMAP3_0] = value[3,0];
					m_pParamD[PARAM_DOU_YAGCURMAP4_0] = value[4,0];
					m_pParamD[PARAM_DOU_YAGCURMAP5_0] = value[5,0];
					m_pParamD[PARAM_DOU_YAGCURMAP6_0] = value[6,0];
					m_pParamD[PARAM_DOU_YAGCURMAP7_0] = value[7,0];
					m_pParamD[PARAM_DOU_YAGCURMAP8_0] = value[8,0];
					m_pParamD[PARAM_DOU_YAGCURMAP9_0] = value[9,0];
					m_pParamD[PARAM_DOU_YAGCURMAP10_0] = value[10,0];
					m_pParamD[PARAM_DOU_YAGCURMAP0_1] = value[0,1];
					m_pParamD[PARAM_DOU_YAGCURMAP1_1] = value[1,1];
					m_pParamD[PARAM_DOU_YAGCURMAP2_1] = value[2,1];
					m_pParamD[PARAM_DOU_YAGCURMAP3_1] = value[3,1];
					m_pParamD[PARAM_DOU_YAGCURMAP4_1] = value[4,1];
					m_pParamD[PARAM_DOU_YAGCURMAP5_1] = value[5,1];
					m_pParamD[PARAM_DOU_YAGCURMAP6_1] = value[6,1];
					m_pParamD[PARAM_DOU_YAGCURMAP7_1] = value[7,1];
					m_pParamD[PARAM_DOU_YAGCURMAP8_1] = value[8,1];
					m_pParamD[PARAM_DOU_YAGCURMAP9_1] = value[9,1];
					m_pParamD[PARAM_DOU_YAGCURMAP10_1] = value[10,1];
				}
			}
		}
		/// <summary>
		/// Like YagCurrentmap, the getter returns a new 11-element copy, so edits to it must be
		/// assigned back through the setter.
		/// </summary>
		public double[] PowerMap
		{
			get {return new double[]{
									m_pParamD[PARAM_DOU_POWERMAP_0],
									m_pParamD[PARAM_DOU_POWERMAP_1],
									m_pParamD[PARAM_DOU_POWERMAP_2],
									m_pParamD[PARAM_DOU_POWERMAP_3],
									m_pParamD[PARAM_DOU_POWERMAP_4],
									m_pParamD[PARAM_DOU_POWERMAP_5],
									m_pParamD[PARAM_DOU_POWERMAP_6],
									m_pParamD[PARAM_DOU_POWERMAP_7],
									m_pParamD[PARAM_DOU_POWERMAP_8],
									m_pParamD[PARAM_DOU_POWERMAP_9],
									m_pParamD[PARAM_DOU_POWERMAP_10]};
				}
			// Unlike the YagCurrentmap setter, this one has no null check, so null throws
			// NullReferenceException before any slot changes. An array shorter than 11 throws
			// IndexOutOfRangeException after the slots for its existing elements are written; a
			// 4-element array, for example, updates slots 37 to 40 first. Elements past index 10
			// are ignored.
			set
			{
				m_pParamD[PARAM_DOU_POWERMAP_0] = value[0];
				m_pParamD[PARAM_DOU_POWERMAP_1] = value[1];
				m_pParamD[PARAM_DOU_POWERMAP_2] = value[2];
				m_pParamD[PARAM_DOU_POWERMAP_3] = value[3];
				m_pParamD[PARAM_DOU_POWERMAP_4] = value[4];
				m_pParamD[PARAM_DOU_POWERMAP_5] = value[5];
				m_pParamD[PARAM_DOU_POWERMAP_6] = value[6];
				m_pParamD[PARAM_DOU_POWERMAP_7] = value[7];
				m_pParamD[PARAM_DOU_POWERMAP_8] = value[8];
				m_pParamD[PARAM_DOU_POWERMAP_9] = value[9];
				m_pParamD[PARAM_DOU_POWERMAP_10] = value[10];
			}
		}
		public double FbTickFreq
		{
			get {return m_pParamD[PARAM_DOU_FB_TICKFREQ];}
			set {m_pParamD[PARAM_DOU_FB_TICKFREQ] = value;}
		}
		public double SpiSimmer
		{
			get {return m_pParamD[PARAM_DOU_SPI_SIMMER];}
			set {m_pParamD[PARAM_DOU_SPI_SIMMER] = value;}
		}
		public double MinSpeed
		{
			get {return m_pParamD[PARAM_DOU_MINSPEED];}
			set {m_pParamD[PARAM_DOU_MINSPEED] = value;}
		}
		public double MaxSpeed
		{
			get {return m_pParamD[PARAM_DOU_MAXSPEED];}
			set {m_pParamD[PARAM_DOU_MAXSPEED] = value;}
		}
		public double RedSpeed
		{
			get {return m_pParamD[PARAM_DOU_RED_SPEED];}
			set {m_pParamD[PARAM_DOU_RED_SPEED] = value;}
		}
		public double RedScaleX
		{
			get {return m_pParamD[PARAM_DOU_RED_SCALEX];}
			set {m_pParamD[PARAM_DOU_RED_SCALEX] = value;}
		}
		public double RedScaleY
		{
			get {return m_pParamD[PARAM_DOU_RED_SCALEY];}
			set {m_pParamD[PARAM_DOU_RED_SCALEY] = value;}
		}
		public double RedOffsetX
		{
			get {return m_pParamD[PARAM_DOU_RED_OFFSETX];}
			set {m_pParamD[PARAM_DOU_RED_OFFSETX ] = value;}
		}
		/// <summary>
		/// Reads slot 56, the same index that PARAM_DOU_FLY_OFFSETY names.
		/// </summary>
		public double RedOffsetY
		{
			get {return m_pParamD[PARAM_DOU_RED_OFFSETY];}
			set {m_pParamD[PARAM_DOU_RED_OFFSETY] = value;}
		}
		/// <summary>
		/// FlyMulti uses slot 57 and FlyMulti2 uses slot 66; ChangeUnit leaves both unchanged.
		/// </summary>
		public double FlyMulti
		{
			get {return m_pParamD[PARAM_DOU_FLY_MULTI];}
			set {m_pParamD[PARAM_DOU_FLY_MULTI] = value;}
		}

		public double FlyMulti2
		{
			get {return m_pParamD[PARAM_DOU_FLY_MULTI2];}
			set {m_pParamD[PARAM_DOU_FLY_MULTI2] = value;}
		}
		
		/// <summary>
		/// Held exactly as given in the string array that Clone copies, and null on a new instance.
		/// </summary>
		public string PassWord
		{
			get {return m_pParamS[PARAM_STR_PSW];}
			set {m_pParamS[PARAM_STR_PSW] = value;}
		}
		public string CorrectFile
		{
			get {return m_pParamS[PARAM_STR_CORFILE];}
			set {m_pParamS[PARAM_STR_CORFILE] = value;}
		}
		/// <summary>
		/// The getter returns a new 8-element array built from slots 2 to 9, so edits to it must be
		/// assigned back.
		/// </summary>
		public string[] StopMessage
		{
			get {return new string[]{
										m_pParamS[PARAM_STR_STOPMSG0],
										m_pParamS[PARAM_STR_STOPMSG1],
										m_pParamS[PARAM_STR_STOPMSG2],
										m_pParamS[PARAM_STR_STOPMSG3],
										m_pParamS[PARAM_STR_STOPMSG4],
										m_pParamS[PARAM_STR_STOPMSG5],
										m_pParamS[PARAM_STR_STOPMSG6],
										m_pParamS[PARAM_STR_STOPMSG7]};
			}
			// There is no null check, and the setter needs at least 8 elements. A shorter array
			// throws IndexOutOfRangeException after writing the slots for the elements it has, and
			// elements past index 7 are ignored. Null elements are stored as null.
			set
			{
				m_pParamS[PARAM_STR_STOPMSG0] = value[0];
				m_pParamS[PARAM_STR_STOPMSG1] = value[1];
				m_pParamS[PARAM_STR_STOPMSG2] = value[2];
				m_pParamS[PARAM_STR_STOPMSG3] = value[3];
				m_pParamS[PARAM_STR_STOPMSG4] = value[4];
				m_pParamS[PARAM_STR_STOPMSG5] = value[5];
				m_pParamS[PARAM_STR_STOPMSG6] = value[6];
				m_pParamS[PARAM_STR_STOPMSG7] = value[7];
			}
		}
		/// <summary>
		/// The four IO and host strings occupy slots 11 to 14, the last four of m_pParamS, and are
		/// null on a new instance.
		/// </summary>
		public string strWaitForStartIO
		{
			get {return m_pParamS[PARAM_STR_WAITSTARTIO];}
			set {m_pParamS[PARAM_STR_WAITSTARTIO] = value;}
		}
		public string strConnectHost
		{
			get {return m_pParamS[PARAM_STR_CONNHOST];}
			set {m_pParamS[PARAM_STR_CONNHOST] = value;}
		}
		public string strAskHost
		{
			get {return m_pParamS[PARAM_STR_ASKHOST];}
			set {m_pParamS[PARAM_STR_ASKHOST] = value;}
		}
		public string strWaitForHost
		{
			get {return m_pParamS[PARAM_STR_WAITFORHOST];}
			set {m_pParamS[PARAM_STR_WAITFORHOST] = value;}
		}

		//转换单位
		public void ChangeUnit(int nUnitType)
		{
			// Returning when the code already matches stops a repeated call from scaling the
			// values a second time: ChangeUnit(1) called twice divides by 25.4 only once.
			if (UnitType == nUnitType)
				return;
			// Only slot 0 of m_pParamI changes here; the lines below do the actual rescaling.
			UnitType = nUnitType;//设置当前类型

			// There are only two factors: a target of 1 gets 1/25.4, and every other target,
			// including codes other than 0, gets 25.4. For example, FieldSize 100 becomes about
			// 3.937 after ChangeUnit(1), and a later ChangeUnit(0) multiplies it by 25.4 back to
			// 100, up to double rounding. A change between two codes that are both not 1, such as
			// 0 to 2, still multiplies by 25.4.
			double dMulti = 25.4;
			if (nUnitType == 1)
				dMulti = 1.0/25.4;

			// Thirteen values are scaled. FieldAngle, MinFreq, MaxFreq, the CO2 and YAG values
			// (including YagCurrentmap), PowerMap, FbTickFreq, SpiSimmer, RedScaleX, RedScaleY,
			// FlyMulti and FlyMulti2 keep their numbers.
			FieldSize *= dMulti;
			FieldOffsetX *= dMulti;
			FieldOffsetY *= dMulti;
			AfterX *= dMulti;
			AfterY *= dMulti;
			AfterZ *= dMulti;
			ArcTol *= dMulti;
			MinLineLength *= dMulti;
			MinSpeed *= dMulti;
			MaxSpeed *= dMulti;
			RedSpeed *= dMulti;
			RedOffsetX *= dMulti;
			RedOffsetY *= dMulti;
		}
    }
}
