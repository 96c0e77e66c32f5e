using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities {

    /// <summary>
    /// The base of the designed workflows; its activities reach the workflow's properties by name through it.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity {
        public Category Category { get; set; }

        /// <summary>
        /// The workflow property registered under that name.
        /// </summary>
        public object this[string name] {
            get {
                return this.GetValue(this.Property(name));
            }
            set {
                this.SetValue(this.Property(name), value);
            }
        }

        /// <summary>
        /// The workflow that holds the activity.
        /// </summary>
        public static SquentialWF Of(Activity activity) {
            while (activity.Parent != null) {
                activity = activity.Parent;
            }
            return (SquentialWF)activity;
        }

        /// <summary>
        /// The document of the workflow that holds the activity.
        /// </summary>
        public static IDocument DocumentOf(Activity activity) {
            return (IDocument)Of(activity)["Document"];
        }

        private DependencyProperty Property(string name) {
            return DependencyProperty.FromName(name, this.GetType())
                ?? throw new ArgumentException(this.GetType().Name + " has no property '" + name + "'.", nameof(name));
        }
    }
}
