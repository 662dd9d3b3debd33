namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    // Sends the document back to the workflow's Initiator, who may edit it.
    public class InitiatorActivity : DocumentActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.SendDocument(executionContext, (string)this.GetWorkflowProperty("Initiator"), true);
            return ActivityExecutionStatus.Closed;
        }
    }
}
