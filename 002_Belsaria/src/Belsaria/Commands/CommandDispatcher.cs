/*
 * Maps each concrete command type to a compiled delegate that calls ICommandHandler<T>.Handle on a
 * registered handler object. Register finds the command types through the handler's closed generic
 * interfaces. Dispatch looks up the delegate by the command's exact runtime type and wraps the
 * handler's data in a CommandResult carrying the command's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Belsaria.Commands
{
    public class CommandDispatcher
    {
        /// <summary>
        /// Keyed by exact command type, so a subclass of a registered command type finds no entry.
        /// </summary>
        private readonly Dictionary<Type, Func<ICommand, CommandResultData>> handlers = new Dictionary<Type, Func<ICommand, CommandResultData>>();

        public CommandResult Dispatch(ICommand command)
        {
            Func<ICommand, CommandResultData> action;
            if (handlers.TryGetValue(command.GetType(), out action))
            {
                // Exceptions thrown by the handler reach the caller unchanged.
                try
                {
                    var resultData = action(command);
                    return new CommandResult { Id = command.Id, Data = resultData };
                }
                catch
                {
                    throw;
                }
            }
            // A command with no registered handler does not throw; it yields a result whose Data
            // has Success false.
            return new CommandResult { Id = command.Id, Data = new CommandResultData { Success = false } };
        }

        public void Register(ICommandHandler commandHandler)
        {
            var genericHandler = typeof(ICommandHandler<>);
            // A class implementing ICommandHandler<A> and ICommandHandler<B> gives [A, B];
            // non-generic interfaces and other generic definitions are filtered out.
            List<Type> supportedCommandTypes = commandHandler.GetType().GetInterfaces()
                      .Where(iface => iface.IsGenericType && iface.GetGenericTypeDefinition() == genericHandler)//получаем пораметры генерик интерфейса ICommandHandler<> у наследника
                      .Select(iface => iface.GetGenericArguments()[0]) //получаем первый параметр интерфейса
                      .ToList();

            // The check runs before any Add, so a conflict leaves the dictionary unchanged rather
            // than registering half of the handler's commands before Add throws on a duplicate.
            if (this.handlers.Keys.Any(registeredType => supportedCommandTypes.Contains(registeredType)))
                throw new ArgumentException("Команда должна обрабатываться только одним обработчиком");

            foreach (var commandType in supportedCommandTypes)
            {
                var handlerType = genericHandler.MakeGenericType(commandType);
                this.handlers.Add(commandType, CreateAction(handlerType, commandType, commandHandler));
            }
        }

        /// <summary>
        /// Builds and compiles, once per command type, the lambda command =&gt;
        /// ((ICommandHandler&lt;T&gt;)handler).Handle(command as T), so each later dispatch calls
        /// Handle without reflection.
        /// </summary>
        private Func<ICommand, CommandResultData> CreateAction(Type handlerType, Type supportedCommandType, ICommandHandler commandHandler)
        {
            var command = Expression.Parameter(typeof(ICommand), "command");
            return Expression.Lambda<Func<ICommand, CommandResultData>>(
                Expression.Call(
                    Expression.TypeAs(
                        Expression.Constant(commandHandler),
                        handlerType
                        ),
                        handlerType.GetMethod("Handle"),
                        Expression.TypeAs(
                            command,
                            supportedCommandType
                            )
                    ),
                command
                ).Compile();
        }

    }
}
