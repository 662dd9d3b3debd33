/*
 * Sends the document to the first employee in the directory whose Position matches, editable as
 * AllowEditOnForm says; if no one holds the position, the lookup throws.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;

    // Sends the document to the employee in Position.
    public class PositionActivity : DocumentActivity
    {
        public string Position { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            string userName = (string)executionContext.GetService<Organization>().EmployeeInPosition(this.Position)["UserName"];
            this.SendDocument(executionContext, userName, this.AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }
}
