/* Stand-in for DriverInterface.dll and its board. */
static int open, dropped, para[8] = { 1, 10, 6 };

#define PARA new_addr, col_num, row_num, BreakCurrent, ShortCurrent, MaxRoundTime, max_release_time, use_485

int EF_OpenDev(int comid, int baudrate)
{
	return (open = comid > 0 && baudrate > 0) - 1;
}

int EF_CloseDev()
{
	return open = 0;
}

int EF_GetIrChkState(int sid, int *state)
{
	*state = sid == dropped;
	return open && sid > 0 && sid <= para[1] * para[2] ? 0 : -1;
}

int EF_DoTransforUseDropChk(int sid, int type, int use_drop_chk, int *fault)
{
	*fault = EF_GetIrChkState(sid, fault) || type == 255;
	if (!*fault)
		dropped = sid;
	return -*fault;
}

int EF_DoTransfor(int sid, int *reterr)
{
	return EF_DoTransforUseDropChk(sid, 0, 1, reterr);
}

int EF_HandShake(int sid, int *ver)
{
	*ver = 1;
	return open - 1;
}

int EF_Slot_Poll(unsigned char sid, short *current, int *pe)
{
	*current = 0;
	return EF_GetIrChkState(sid, pe);
}

int EF_Slot_ReadPara(int ori_addr, int *new_addr, int *col_num, int *row_num, int *BreakCurrent,
	int *ShortCurrent, int *MaxRoundTime, int *max_release_time, int *use_485)
{
	int *out[] = { PARA }, ret = open && ori_addr == para[0] ? 0 : -1;
	for (int i = 0; i < 8 && !ret; i++)
		*out[i] = para[i];
	return ret;
}

int EF_Slot_SetPara(int ori_addr, int new_addr, int col_num, int row_num, int BreakCurrent,
	int ShortCurrent, int MaxRoundTime, int max_release_time, int use_485)
{
	int in[] = { PARA }, ret = open && ori_addr == para[0] ? 0 : -1;
	for (int i = 0; i < 8 && !ret; i++)
		para[i] = in[i];
	return ret;
}

int EF_SetRelayState(int sid, int rid, int state)
{
	return open - 1;
}

void EF_SetTextHand(int hwnd)
{
}
