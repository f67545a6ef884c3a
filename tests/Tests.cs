/*
 * Runs five checks against the Api calls, each chaining calls whose return codes and out values
 * must match, then prints each failed check's index and a summary, returning the failure count.
 */
using System;

namespace PcVendor
{
	using static Api;

	class Tests
	{
		static int Main()
		{
			int ver = 0, err = 0, state = 0, pe = 0, failed = 0;
			short current = 0;
			int[] p = new int[8];
			EF_SetTextHand(1);
			// Initializers run in order, so the device opened by the first check stays open until
			// the last check closes it; && ends a check at its first mismatch.
			bool[] ok =
			{
				EF_OpenDev(1, 9600) == 0 && EF_HandShake(1, ref ver) == 0 && ver == 1,
				EF_DoTransfor(3, ref err) == 0
					&& EF_DoTransforUseDropChk(4, (int)SLOT_TYPE.SLOT_TYPE_LOCK, 1, ref err) == 0
					&& EF_DoTransforUseDropChk(5, (int)SLOT_TYPE.SLOT_TYPE_NONE, 1, ref err) == -1 && err == 1,
				EF_GetIrChkState(4, ref state) == 0 && state == 1
					&& EF_Slot_Poll(4, ref current, ref pe) == 0 && pe == 1,
				EF_Slot_SetPara(1, 2, 3, 4, 5, 6, 7, 8, 9) == 0
					&& EF_Slot_ReadPara(2, ref p[0], ref p[1], ref p[2], ref p[3], ref p[4], ref p[5], ref p[6], ref p[7]) == 0
					&& string.Concat(p) == "23456789",
				EF_SetRelayState(1, 1, 1) == 0 && EF_CloseDev() == 0 && EF_SetRelayState(1, 1, 1) == -1
			};
			for (int i = 0; i < ok.Length; i++)
				if (!ok[i])
				{
					failed++;
					Console.WriteLine("failed: " + i);
				}
			Console.WriteLine(ok.Length - failed + " passed, " + failed + " failed");
			// The count is the exit code, so zero means every check passed.
			return failed;
		}
	}
}
