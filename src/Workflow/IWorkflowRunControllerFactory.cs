namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// Provides a standard way to create IWorkflowRunControllers of a specific type
    /// </summary>
    public interface IWorkflowRunControllerFactory
    {
        /// <summary>
        /// Creates a controller of the named type for the given job.
        /// </summary>
        IWorkflowRunController Create(string jobId, string type);
    }
}
