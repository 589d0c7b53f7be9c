/*
 * A tenant-scoped, audited lookup of staff categories with a required name and No. Both PostInfo
 * and StaffInfo reference it by Guid without navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 人员类型信息
    /// </summary>
    public class StaffCategory : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        [Required]
        [MaxLength(500)]
        public string Name { get; set; }

        [Required]
        [MaxLength(64)]
        public string No { get; set; }

    }
}
