/*
 * Three activities set the workflow document's AssignedTo, each from a different source: the fixed
 * UserName, the workflow's Initiator property, or the EmployeeUserName dependency property, which
 * reads through a binding when one is set. Each finds the document by walking Parent links to the
 * root workflow and reading its Document property. Each returns true, so its parent goes straight
 * on.
 */
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace MIBERA.Workflow.Activities {

    /// <summary>
    /// Assigns the workflow's document to an employee.
    /// </summary>
    public class EmployeeActivity : Activity {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override bool Execute(WorkflowInstance instance) {
            SquentialWF.DocumentOf(this).AssignedTo = this.UserName;
            return true;
        }
    }

    /// <summary>
    /// Assigns the workflow's document to the workflow's Initiator.
    /// </summary>
    public class InitiatorActivity : Activity {
        protected override bool Execute(WorkflowInstance instance) {
            // Throws ArgumentException when the root workflow's type registers no Initiator
            // property.
            SquentialWF.DocumentOf(this).AssignedTo = (string)SquentialWF.Of(this)["Initiator"];
            return true;
        }
    }

    /// <summary>
    /// Assigns the workflow's document to EmployeeUserName, which is usually bound.
    /// </summary>
    public class AutoAssignActivity : Activity {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(AutoAssignActivity));

        public string EmployeeUserName {
            get {
                // With no binding and no set value, this reads as null.
                return (string)this.GetValue(EmployeeUserNameProperty);
            }
            set {
                this.SetValue(EmployeeUserNameProperty, value);
            }
        }

        public string ManagerUserName { get; set; }

        protected override bool Execute(WorkflowInstance instance) {
            SquentialWF.DocumentOf(this).AssignedTo = this.EmployeeUserName;
            return true;
        }
    }
}
