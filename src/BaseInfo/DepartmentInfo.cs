/*
 * A tenant-scoped, audited department record with a required name and No. It links by plain Guid
 * ids, without navigation properties, to one DepartmentCategory and one CompanyInfo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo;

/// <summary>
/// 班组信息
/// </summary>
public class DepartmentInfo : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

 

    /// <summary>
    /// Required on a non-nullable Guid never fails validation, so Guid.Empty passes as an unset id.
    /// </summary>
    [Required]
    public Guid DepartmentCategoryId { get; set; }
    [Required]
    public Guid CompanyInfoId { get; set; }
    [Required]
    [MaxLength(500)]
    public string Name { get; set; }
    [Required]
    [MaxLength(64)]
    public string No { get; set; }
}
