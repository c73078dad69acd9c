namespace Brimerel.Xcalibur.Common.Models.Action
{
    /// <summary>
    /// Base of the actions that the action factory resolves by name.
    /// </summary>
    public abstract class ActionBase
    {
    }
}
