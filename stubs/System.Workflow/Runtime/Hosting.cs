// Stand-in for Windows Workflow Foundation 3: the runtime's services that need the runtime.
namespace System.Workflow.Runtime.Hosting
{
    using System;

    public abstract class WorkflowRuntimeService
    {
        internal WorkflowRuntime Runtime { get; set; }
    }

    public class ManualWorkflowSchedulerService : WorkflowRuntimeService
    {
        // Runs the instance on the caller's thread until it waits for an event or ends.
        public void RunWorkflow(Guid workflowId)
        {
            this.Runtime.GetWorkflow(workflowId).Run();
        }
    }
}
