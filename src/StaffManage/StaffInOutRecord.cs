using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.StaffManage;

/// <summary>
/// One entry or exit event for a staff record; the state and time describe that single event.
/// </summary>
public class StaffInOutRecord : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 人员档案Id
    /// </summary>
    public Guid StaffInfoId { get; set; }
    /// <summary>
    /// 进退场状态  0退场 1进场
    /// </summary>
    public InOutState InOutState { get; set; }
    /// <summary>
    /// 进退场时间
    /// </summary>
    public DateTime InOrOutTime { get; set; }
}
