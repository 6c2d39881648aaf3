/*
 * Carries a command's outcome, tagged with the command's Id; CommandDispatcher fills Data, setting
 * Success false when no handler exists.
 */
using System;

namespace Belsaria.Commands
{
    public class CommandResult
    {
        public Guid Id { get; set; }
        public bool NotHandledInTime { get; set; }
        public CommandResultData Data { get; set; }
    }

    public class CommandResultData
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
