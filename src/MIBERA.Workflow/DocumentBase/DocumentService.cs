/*
 * Carries users' decisions from the host to a waiting workflow. The host calls ApproveDocument,
 * RejectDocument or AssignDocument; each raises the matching event with a null sender and event
 * data holding the instance id and document, and an ExternalDataExchangeService that has hooked
 * these events routes them by InstanceId to that instance's waiting activity.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System;
    using System.Workflow.Activities;

    public class DocumentEventArgs : ExternalDataEventArgs
    {
        /// <summary>
        /// instanceId picks the workflow instance the event is delivered to.
        /// </summary>
        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            this.Document = document;
        }

        public IDocument Document { get; private set; }
    }

    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        /// <summary>
        /// comments and attachments land in sComments and sAttachments; either may be null.
        /// </summary>
        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
            : base(instanceId, document)
        {
            this.EmployeeName = employeeName;
            this.sComments = comments;
            this.sAttachments = attachments;
        }

        public string EmployeeName { get; private set; }

        public string sComments { get; private set; }

        public string sAttachments { get; private set; }
    }

    // The users' decisions on a document, as events that the workflow waits for.
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;
    }

    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            // Raising with no handler attached throws NullReferenceException, so the service must
            // be added to the exchange service before any decision is sent.
            this.RaiseApproveDocumentWorkflowEvent(null, new DocumentEventArgs(instanceId, document));
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            this.RaiseRejectDocumentWorkflowEvent(null, new DocumentEventArgs(instanceId, document));
        }

        public void AssignDocument(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
        {
            this.RaiseAssignDocumentWorkflowEvent(null, new AssignDocumentEventArgs(instanceId, document, employeeName, comments, attachments));
        }
    }
}
