namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;
    using MIBERA.Workflow.DocumentBase;

    // An activity that works on the properties of the generated workflow it stands in: its Document above all.
    public abstract class DocumentActivity : Activity
    {
        protected object GetWorkflowProperty(string name)
        {
            Activity workflow = this.Workflow;
            return workflow.GetType().GetProperty(name).GetValue(workflow, null);
        }

        protected void SetWorkflowProperty(string name, object value)
        {
            Activity workflow = this.Workflow;
            workflow.GetType().GetProperty(name).SetValue(workflow, value, null);
        }

        // Makes the user, whom the organization must hold, the one the workflow's document is with.
        protected void SendDocument(ActivityExecutionContext executionContext, string userName, bool allowEdit)
        {
            executionContext.GetService<Organization>().Employee(userName);
            IDocument document = (IDocument)this.GetWorkflowProperty("Document");
            document.AssignedTo = userName;
            document.AllowEdit = allowEdit;
        }

        private Activity Workflow
        {
            get
            {
                Activity workflow = this;
                while (workflow.Parent != null)
                {
                    workflow = workflow.Parent;
                }
                return workflow;
            }
        }
    }
}
