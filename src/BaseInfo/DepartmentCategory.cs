/*
 * A tenant-scoped, audited lookup of department categories. Each row has a required name of up to
 * 500 characters and a required No of up to 64; DepartmentInfo points at it by id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo;
/// <summary>
/// 班组类型信息
/// </summary>
public class DepartmentCategory : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [Required]
    [MaxLength(500)]
    public string Name { get; set; }
    [Required]
    [MaxLength(64)]
    public string No { get; set; }
   
}
