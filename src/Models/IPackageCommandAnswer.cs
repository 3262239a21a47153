namespace BIT.DELO.RestApiManager.Models;

using System.Collections.Generic;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ на пакет команд $changes
/// </summary>
public interface IPackageCommandAnswer : IRequestAnswer
{
    /// <summary>
    ///     Результаты команд пакета, по одному на команду
    /// </summary>
    IEnumerable<IPackageCommandAnswerItem> Items { get; }
}
