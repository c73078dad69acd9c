using System;
using System.Collections.Generic;
using Brimerel.Xcalibur.Service.Contracts.Constants;

namespace Brimerel.Xcalibur.Service.Contracts
{
    /// <summary>
    /// Provides access to the VI Extensions mechanism to invoke methods and subscribe to events on VI Extensions
    /// </summary>
    public interface IViExtensionProvider : IDisposable
    {
        /// <summary>
        /// Indicates whether the VI Extension Client gRPC service has been registered.
        /// </summary>
        bool IsViExtensionClientRegistered { get; }


        /// <summary>
        /// Registers an object's handler to receive an event raised by VI Extensions
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="subscriberId">gRPC service subscriber Id</param>
        /// <param name="action">Delegate being invoked in response to an event raised and containing an object</param>
        void Subscribe<T>(string subscriberId, Action<object, DateTime> action) where T : class;


        /// <summary>
        /// Unregisters an object from receiving an event raised by VI Extensions
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="subscriberId"></param>
        void Unsubscribe<T>(string subscriberId) where T : class;

        /// <summary>
        /// Raise a VI Extensions event, 
        /// </summary>
        /// <typeparam name="T">C# type used as the common contract for the data model type managed by the VI Extensions message bus</typeparam>
        /// <param name="dataContractToBeSent">C# type/contract that is sent</param>
        /// <param name="recipients">work functional area sending message, e.g. MS device, LC Device.  Some internal system dependencies will use the type to identify object that will handle it</param>
        /// <param name="exchangeType">Event, Request, Response or Other based on VI Extensions</param>
        void RaiseEvent<T>(T dataContractToBeSent, List<RecipientType> recipients, ViExtExchangeType exchangeType = ViExtExchangeType.Event) where T : class;
    }
}
