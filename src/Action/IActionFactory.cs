/*
 * Resolves an ActionBase by name, wrapped in Autofac Owned so the caller disposes it.
 */
using Autofac.Features.OwnedInstances;
using Brimerel.Xcalibur.Common.Models.Action;

namespace Brimerel.Xcalibur.Service.Contracts.Action
{
    public interface IActionFactory
    {
        Owned<ActionBase> GetAction(string name);
    }
}
