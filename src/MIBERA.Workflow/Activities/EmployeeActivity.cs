/*
 * Hands the workflow's document to UserName, editable as AllowEditOnForm says, and closes at once;
 * SendDocument throws if the directory has no such user, and EmployeeName and UserEmail are not
 * read here.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    // Sends the document to the employee UserName.
    public class EmployeeActivity : DocumentActivity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.SendDocument(executionContext, this.UserName, this.AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }
}
