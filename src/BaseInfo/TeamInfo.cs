/*
 * A tenant-scoped, audited team record. It stores its leader, technician and safety officer as
 * copied name and phone text beside an optional leader id, rather than as relations. It links
 * optionally by Guid to a construction sub-item, a DepartmentInfo and a WorkArea. It holds a
 * StaffInfos collection paired with StaffInfo.TeamInfos.
 */
using Zalvotia.Ics.StaffManagement.StaffManage;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.BaseInfo
{
    /// <summary>
    /// 班组信息
    /// </summary>
    public class TeamInfo : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        /// Only the name is required and length-limited; the contact strings below have no length
        /// limit.
        /// </summary>
        [Required]
        [MaxLength(500)]
        public string Name { get; set; }
     
        /// <summary>
        /// 班组长Id
        /// </summary>
        public Guid? LeadId { get; set; }

        /// <summary>
        /// 班组长
        /// </summary>
        public string? LeadName { get; set; }

        /// <summary>
        /// 班组长手机号
        /// </summary>
        public string? LeadPhone { get; set; }
        /// <summary>
        /// 班组长身份证
        /// </summary>
        public string? LeadAccount { get; set; }


        /// <summary>
        /// 施工项目Id
        /// </summary>
        public Guid? SubItemId { get; set; }
        /// <summary>
        /// 技术员名称
        /// </summary>
        public string? TechName { get; set; }
        /// <summary>
        /// 技术员手机号
        /// </summary>
        public string? TechPhone { get; set; }
        /// <summary>
        /// 安全员名称
        /// </summary>
        public string? SafetyerName { get; set; }
        /// <summary>
        /// 安全员手机号
        /// </summary>
        public string? SafetyerPhone { get; set; }
  
        /// <summary>
        /// Nullable, so a team may have no daily pay standard at all.
        /// </summary>
        public decimal? DayPayStandard { get; set; }

        public Guid? DepartmentInfoId { get; set; }
        public Guid? WorkAreaId { get; set; }

        
        /// <summary>
        /// This is separate from the single StaffInfo.TeamInfoId, which is set independently of
        /// this collection.
        /// </summary>
        public ICollection<StaffInfo> StaffInfos { get; set; }
    }
}
