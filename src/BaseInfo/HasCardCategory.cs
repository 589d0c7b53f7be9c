/*
 * A tenant-scoped, audited lookup with a required name and No. StaffInfo stores a category name as
 * text instead of holding an id to these rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo;
/// <summary>
/// 有证情况
/// </summary>
public class HasCardCategory : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [Required]
    [MaxLength(500)]
    public string Name { get; set; }
    [Required]
    [MaxLength(64)]
    public string No { get; set; }
   
}
