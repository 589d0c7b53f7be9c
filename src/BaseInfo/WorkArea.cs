using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo;
/// <summary>
/// 工区信息
/// </summary>
public class WorkArea : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [Required]
    [MaxLength(500)]
    public string Name { get; set; }

    /// <summary>
    /// Optional id of the person in charge; PicName and PicPhone are stored alongside it.
    /// </summary>
    public Guid? PicId { get; set; }
    /// <summary>
    /// 工区负责人
    /// </summary>
    public string? PicName { get; set; }
    /// <summary>
    /// 工区负责人联系方式
    /// </summary>
    public string? PicPhone { get; set; }
    /// <summary>
    /// 安全员名称
    /// </summary>
    public string? SafetyerName { get; set; }
    /// <summary>
    /// 安全员手机号
    /// </summary>
    public string? SafetyerPhone { get; set; }
}
