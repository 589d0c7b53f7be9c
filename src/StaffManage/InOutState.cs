namespace Zalvotia.Ics.StaffManagement.StaffManage;

/// <summary>
/// 进退场状态  0退场 1进场
/// </summary>
public enum InOutState
{
    Out = 0,
    In = 1
}
