/*
 * Activities that wait for one of the document service's events and, once invoked with the
 * delivered data, keep the document it carries; which event each waits for comes from its
 * InterfaceType and EventName. The assign variant also copies the employee name, comments and
 * attachments.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    // Waits for an IDocumentService event and keeps the document it carries.
    public abstract class DocumentEventActivity : HandleExternalEventActivity
    {
        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // Event data that is not a DocumentEventArgs throws InvalidCastException here.
            this.Document = ((DocumentEventArgs)e).Document;
        }
    }

    public class ApproveDocumentActivity : DocumentEventActivity
    {
        public string ActionTitle { get; set; }
    }

    public class RejectDocumentActivity : DocumentEventActivity
    {
        public string ActionTitle { get; set; }
    }

    public class AssignDocumentActivity : DocumentEventActivity
    {
        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // Runs first so Document is set along with the assignment fields.
            base.OnInvoked(e);
            AssignDocumentEventArgs assignment = (AssignDocumentEventArgs)e;
            this.EmployeeName = assignment.EmployeeName;
            this.sComments = assignment.sComments;
            this.sAttachments = assignment.sAttachments;
        }
    }
}
