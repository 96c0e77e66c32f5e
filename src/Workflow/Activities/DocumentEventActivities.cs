using System;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities {

    /// <summary>
    /// On its event, takes the event's document and sets its status to ActionTitle.
    /// </summary>
    public class ApproveDocumentActivity : HandleExternalEventActivity {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e) {
            this.Document = ((DocumentEventArgs)e).Document;
            this.Document.Status = this.ActionTitle;
        }
    }

    /// <summary>
    /// Works as ApproveDocumentActivity; only its ActionTitle and EventName differ.
    /// </summary>
    public class RejectDocumentActivity : ApproveDocumentActivity {
    }

    /// <summary>
    /// On its event, takes the document, employee, comments and attachments, and assigns the document to that employee.
    /// </summary>
    public class AssignDocumentActivity : HandleExternalEventActivity {
        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e) {
            DocumentEventArgs args = (DocumentEventArgs)e;
            this.Document = args.Document;
            this.EmployeeName = args.EmployeeName;
            this.sComments = args.Comments;
            this.sAttachments = args.Attachments;
            this.Document.AssignedTo = this.EmployeeName;
        }
    }
}
