using System;
using System.Collections.Generic;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// A registry used to know which events and which handler methods are used for workflow/method events
    /// </summary>
    public interface IObservableHandlerRegistry
    {
        /// <summary>
        /// Maps each event name to its stream and the list of handlers registered for it.
        /// </summary>
        IDictionary<string, Tuple<IObservable<EventArgs>, IList<Action<EventArgs, IWorkflowControllerData>>>> Registry { get;}

        /// <summary>
        /// Adds a handler for the named event and stream.
        /// </summary>
        void Register(string name, IObservable<EventArgs> stream, Action<EventArgs, IWorkflowControllerData> handler);
    }
}
