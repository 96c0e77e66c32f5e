using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase {

    /// <summary>
    /// The events that the approve, reject and assign activities wait for.
    /// </summary>
    public interface IDocumentService {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseAssignDocumentWorkflowEvent;
    }

    /// <summary>
    /// A document event for one workflow instance; EmployeeName, Comments and Attachments are an assignment's.
    /// </summary>
    public class DocumentEventArgs : ExternalDataEventArgs {
        public DocumentEventArgs(Guid instanceId, IDocument document) : base(instanceId) {
            this.Document = document;
        }

        public IDocument Document { get; }

        public string EmployeeName { get; set; }

        public string Comments { get; set; }

        public string Attachments { get; set; }
    }

    /// <summary>
    /// Raises the document events, each call for one workflow instance; added to the runtime's ExternalDataExchangeService.
    /// </summary>
    public class DocumentService : IDocumentService {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public void Approve(Guid instanceId, IDocument document) {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }

        public void Reject(Guid instanceId, IDocument document) {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
        }

        public void Assign(Guid instanceId, IDocument document, string employeeName, string comments, string attachments) {
            this.RaiseAssignDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document) { EmployeeName = employeeName, Comments = comments, Attachments = attachments });
        }
    }
}
