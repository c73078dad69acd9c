/*
 * Contract for raising named events, with EventRaised and CancelRequested notifications and a
 * settable cancellation token.
 */
using System.Threading;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    public interface IEventNotifier
    {
        void RaiseEvent(string evenName);
        event System.EventHandler CancelRequested;
        event System.EventHandler<string> EventRaised;
        void SetCancellationToken(CancellationToken token);
    }
}
