using System;
using Autofac.Features.Indexed;

namespace Brimerel.Xcalibur.Service.Contracts.Action
{
    /// <summary>
    /// Attribute to identify extensions of <see cref="ActionBase" />
    /// <remarks>
    /// This attribute looks specifically for a custom parameter of type <see cref="IIndex{TKey, TValue}"/>
    /// <see cref="https://autofac.readthedocs.io/en/latest/resolve/relationships.html#relationship-types"/>
    /// </remarks> 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActionAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the name of the action
        /// </summary>
        public string ActionName { get; set; }

        /// <summary>
        /// The name is the key under which the action class is looked up.
        /// </summary>
        public ActionAttribute(string actionName)
        {
            ActionName = actionName;
        }
    }
}
