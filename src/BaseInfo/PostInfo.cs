/*
 * A tenant-scoped, audited post (job position) with a required name of up to 500 characters and a
 * No of up to 64. Each post is tied by a plain Guid to one StaffCategory, and StaffInfo refers to
 * it through PostId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 岗位信息
    /// </summary>
    public class PostInfo : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        [Required]
        public Guid StaffCategoryId { get; set; }

        [Required]
        [MaxLength(500)]
        public string Name { get; set; }

        [Required]
        [MaxLength(64)]
        public string No { get; set; }

    }
}
