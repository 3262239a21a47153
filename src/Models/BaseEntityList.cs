namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
///     Список сущностей, предок для всех объектов, над которыми будут производиться операции создания, изменения, удаления
/// </summary>
/// <typeparam name="TEntity">Базовый тип сущностей, содержится в списке</typeparam>
public class BaseEntityList<TEntity> : List<TEntity>, IChangeable
    where TEntity : BaseApiEntity
{
    private readonly List<BaseEntity> _baseEntityList;

    public BaseEntityList()
        : this(new List<BaseEntity>())
    {
    }

    public BaseEntityList(List<BaseEntity> baseEntityList)
    {
        _baseEntityList = baseEntityList;
        // TEntity must have a constructor taking a BaseEntity; the listed entities are wrapped in
        // that order.
        AddRange(baseEntityList.Select(el => (TEntity)Activator.CreateInstance(typeof(TEntity), el)));
    }

    /// <summary>
    ///     Новые сущности
    /// </summary>
    public IEnumerable<BaseEntity> NewItems => this.Where(el => !_baseEntityList.Contains(el.BaseEntity));

    /// <summary>
    ///     Удаляемые сущности
    /// </summary>
    public IEnumerable<BaseEntity> DeleteItems => _baseEntityList.Where(el => !this.Select(item => item.BaseEntity).Contains(el));

    /// <summary>
    /// Commits each item, then takes the current items as the new baseline, so NewItems and
    /// DeleteItems become empty.
    /// </summary>
    public void ApplyChanges()
    {
        foreach (TEntity el in this)
        {
            el.ApplyChanges();
        }

        // Clears and refills the same list instance rather than replacing it.
        _baseEntityList.Clear();
        _baseEntityList.AddRange(this.Select(el => el.BaseEntity));
    }

    public void RevertChanges()
    {
        // ToList takes a snapshot first, because removing from this list while enumerating it
        // would throw.
        foreach (TEntity el in this.Where(el => !_baseEntityList.Contains(el.BaseEntity)).ToList())
        {
            Remove(el);
        }

        // Removed originals are not added back; only added items are dropped and field edits
        // undone.
        foreach (TEntity el in this)
        {
            el.RevertChanges();
        }
    }
}
