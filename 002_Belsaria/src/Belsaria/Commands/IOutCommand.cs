/*
 * A command identified by a Guid, kept apart from ICommand and sent through
 * ICommandBus.SendOutside.
 */
using System;

namespace Belsaria.Commands
{
    public interface IOutCommand
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        Guid Id { get; }
    }
}
