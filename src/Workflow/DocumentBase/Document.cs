using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase {

    /// <summary>
    /// The category a workflow is filed under.
    /// </summary>
    public enum Category {
        None
    }

    /// <summary>
    /// A document submitted from a page and routed by a workflow.
    /// </summary>
    public interface IDocument {
        /// <summary>
        /// The submitted page's field values by name.
        /// </summary>
        IDictionary<string, string> Fields { get; }

        /// <summary>
        /// The user name of whom the document is assigned to.
        /// </summary>
        string AssignedTo { get; set; }

        /// <summary>
        /// The last action taken on the document.
        /// </summary>
        string Status { get; set; }
    }

    /// <summary>
    /// The document of a posted page.
    /// </summary>
    public class FormDocument : IDocument {
        public FormDocument(IDictionary<string, string> fields) {
            this.Fields = fields;
        }

        public IDictionary<string, string> Fields { get; }

        public string AssignedTo { get; set; }

        public string Status { get; set; }
    }
}
