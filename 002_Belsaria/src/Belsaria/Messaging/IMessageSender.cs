/*
 * Sends a Message asynchronously and reports success as a bool result.
 */
using System.Threading.Tasks;

namespace Belsaria.Messaging
{
    public interface IMessageSender
    {
        Task<bool> Send(Message message);
    }
}
