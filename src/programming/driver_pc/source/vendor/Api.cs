/*
 * Declares static P/Invoke bindings to the native DriverInterface.dll for a hardware driver board.
 * The bindings cover opening and closing the device on a COM port, running transfers with an
 * optional drop check, reading IR and slot state, reading and writing board parameters, and
 * setting relays. Each call returns an int status, and outputs come back through ref parameters.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PcVendor
{
	class Api
	{
		//打开硬件
		[DllImport("DriverInterface.dll")]
		public static extern int EF_OpenDev(int comid, int baudrate);

		//关闭硬件
		[DllImport("DriverInterface.dll")]
		public static extern int EF_CloseDev();

		//根据设备类型进行传输
		[DllImport("DriverInterface.dll")]
		public static extern int EF_DoTransfor(int sid, ref int reterr);

		//根据设备类型进行传输(可设置是否使用掉货检查)
		[DllImport("DriverInterface.dll")]
		public static extern int EF_DoTransforUseDropChk(int sid, int type, int use_drop_chk,
			ref int fault);

		//得到红外检测点状态
		[DllImport("DriverInterface.dll")]
		public static extern int EF_GetIrChkState(int sid, ref int state);

		//HandShake
		[DllImport("DriverInterface.dll")]
		public static extern int EF_HandShake(int sid, ref int ver);

		/// <summary>
		/// Unlike the other calls, the station id here is a byte, and current and pe are written by
		/// the native side.
		/// </summary>
		[DllImport("DriverInterface.dll")]
		public static extern int EF_Slot_Poll(byte sid, ref short current, ref int pe);

		//驱动板读取参数工具
		[DllImport("DriverInterface.dll")]
		public static extern int EF_Slot_ReadPara(int ori_addr, ref int new_addr,
			ref int col_num, ref int row_num, ref int BreakCurrent, ref int ShortCurrent,
			ref int MaxRoundTime, ref int max_release_time, ref int use_485);

		//驱动板写参数
		[DllImport("DriverInterface.dll")]
		public static extern int EF_Slot_SetPara(int ori_addr, int new_addr, int col_num,
			int row_num, int BreakCurrent, int ShortCurrent, int MaxRoundTime,
			int max_release_time, int use_485);

		//设置继电器状态
		[DllImport("DriverInterface.dll")]
		public static extern int EF_SetRelayState(int sid, int rid, int state);

		//设置父窗口
		[DllImport("DriverInterface.dll")]
		public static extern void EF_SetTextHand(int hwnd);

		/// <summary>
		/// Explicit values keep each slot kind's integer code fixed, with 255 meaning none.
		/// </summary>
		public enum SLOT_TYPE
		{
			SLOT_TYPE_MOTOR = 0,
			SLOT_TYPE_LOCK = 1,
			SLOT_TYPE_NONE = 255
		};

		/// <summary>
		/// All members are static, so creating an instance does nothing.
		/// </summary>
		public Api()
		{
		}
	}
}
