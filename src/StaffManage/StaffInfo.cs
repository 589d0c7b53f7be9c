/*
 * An aggregate root for one worker's tenant-scoped, audited profile. It holds identity and contact
 * data, Guid links to staff category, post, department, optional team and education, and the
 * current in/out state with entry and exit times. As an aggregate root it carries ABP's
 * extra-properties bag, which StaffInfoExtensions uses for card images and a photo.
 * StaffInOutRecord rows point at it by StaffInfoId.
 */
using Zalvotia.Ics.StaffManagement.BaseInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.StaffManagement.StaffManage;

public class StaffInfo : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [Required]
    [MaxLength(64)]
    public string Name { get; set; }
    [MaxLength(64)]
    public string? No { get; set; }
    [MaxLength(64)]
    public string Code { get; set; }
    public AuditState? AuditState { get; set; }
    [Required]
    public Guid StaffCategoryId { get; set; }
    [Required]
    public Guid PostId { get; set; }
    public bool IsThreePerson { get; set; }
    public bool IsHasCard { get; set; }
    [MaxLength(200)]
    public string? HasCardCategoryName { get; set; }
    [MaxLength(200)]
    public string? HasCardNo { get; set; }
    public Guid? TeamInfoId { get; set; }
    [Required]
    public Guid DepartmentInfoId { get; set; }
    /// <summary>
    /// MinLength and MaxLength of 18 together demand exactly 18 characters; the content itself is
    /// not checked.
    /// </summary>
    [Required]
    [MinLength(18)]
    [MaxLength(18)]
    public string CardNo { get; set; }
    public InOutState CurrentInOutState { get; set; }
    /// <summary>
    /// Required on a nullable DateTime makes validation reject null, so an entry time must be
    /// supplied.
    /// </summary>
    [Required]
    public DateTime? InTime { get; set; }
    public DateTime? OutTime { get; set; }

    public Guid? EducationId { get; set; }
    [Required]
    [MaxLength(64)]
    public string Nation { get; set; }
    [MaxLength(500)]
    public string? Address { get; set; }

    [MaxLength(64)]
    public string? PhoneNo { get; set; }
    [MaxLength(64)]
    public string? BloodType { get; set; }
    [Required]
    [MaxLength(64)]
    public string Health { get; set; }

    [MaxLength(500)]
    public string Pmh { get; set; }

    [MaxLength(64)]
    public string? BankCardNo { get; set; }
    [MaxLength(500)]
    public string? Remark { get; set; }
    public bool Sex { get; set; }  //0女1男
    public DateTime? Birthday { get; set; }
    public bool IsDoc { get; set; }
    public ICollection<TeamInfo> TeamInfos { get; set; }
}
