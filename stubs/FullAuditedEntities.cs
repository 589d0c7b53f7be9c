// Stand-in for Volo.Abp.Ddd.Domain (FullAuditedEntity<TKey>, FullAuditedAggregateRoot<TKey>),
// which NuGet does not serve here.
using System.Collections.Generic;
using Volo.Abp.Data;

namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedEntity<TKey>
{
}

public abstract class FullAuditedAggregateRoot<TKey> : IHasExtraProperties
{
    public Dictionary<string, object?> ExtraProperties { get; } = new();
}
