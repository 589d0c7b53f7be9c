/*
 * A fully audited, soft-deletable, tenant-scoped company record that holds a required name of up
 * to 100 characters and an optional remark.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo;
/// <summary>
/// 组织公司信息
/// </summary>
public class CompanyInfo : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }
    [MaxLength(500)]
    public string Remark { get; set; }
}
