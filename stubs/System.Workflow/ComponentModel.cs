// Stand-in for System.Workflow.ComponentModel of the .NET Framework's workflow engine, which no package
// serves: only the members that MyWorkflow and its activities call, written from those callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel {

    /// <summary>
    /// A property registered by name against its owner type.
    /// </summary>
    public sealed class DependencyProperty {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new Dictionary<(Type, string), DependencyProperty>();

        private DependencyProperty(string name, Type propertyType) {
            this.Name = name;
            this.PropertyType = propertyType;
        }

        public string Name { get; }

        public Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) {
            DependencyProperty property = new DependencyProperty(name, propertyType);
            registered.Add((ownerType, name), property);
            return property;
        }

        /// <summary>
        /// The property of that name registered on the owner type or one of its bases; null when none is.
        /// </summary>
        public static DependencyProperty FromName(string name, Type ownerType) {
            for (Type type = ownerType; type != null; type = type.BaseType) {
                if (registered.TryGetValue((type, name), out DependencyProperty property)) {
                    return property;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Holds dependency property values; a bound property reads through its ActivityBind, one never set reads as its type's default.
    /// </summary>
    public class DependencyObject {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, ActivityBind> binds = new Dictionary<DependencyProperty, ActivityBind>();

        /// <summary>
        /// The activity whose workflow resolves this object's binds.
        /// </summary>
        internal Activity Owner;

        public object GetValue(DependencyProperty property) {
            if (this.binds.TryGetValue(property, out ActivityBind bind)) {
                return bind.GetRuntimeValue(this.Owner);
            }
            if (this.values.TryGetValue(property, out object value)) {
                return value;
            }
            return property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
        }

        public void SetValue(DependencyProperty property, object value) {
            this.values[property] = value;
        }

        public void SetBinding(DependencyProperty property, ActivityBind bind) {
            this.binds[property] = bind;
        }
    }

    /// <summary>
    /// Points at the property Path of the activity called Name in the same workflow, or of the workflow itself when it bears that name.
    /// </summary>
    public class ActivityBind {
        public string Name { get; set; }

        public string Path { get; set; }

        internal object GetRuntimeValue(Activity activity) {
            Activity root = activity;
            while (root.Parent != null) {
                root = root.Parent;
            }
            Activity target = root.Name == this.Name ? root : Find(root, this.Name)
                ?? throw new InvalidOperationException("No activity '" + this.Name + "' in workflow '" + root.Name + "'.");
            return target.GetType().GetProperty(this.Path).GetValue(target);
        }

        private static Activity Find(Activity activity, string name) {
            if (activity is CompositeActivity composite) {
                foreach (Activity child in composite.Activities) {
                    Activity found = child.Name == name ? child : Find(child, name);
                    if (found != null) {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A step of a workflow.
    /// </summary>
    public class Activity : DependencyObject {
        public Activity() {
            this.Owner = this;
        }

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>
        /// Runs the activity; true when it has ended, false while it waits for an event, after which it is run again.
        /// </summary>
        protected internal virtual bool Execute(WorkflowInstance instance) {
            return true;
        }
    }

    /// <summary>
    /// The children of a composite activity; adding one sets its Parent.
    /// </summary>
    public sealed class ActivityCollection : Collection<Activity> {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item) {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Runs its children in order, going on from the one that waited when it is run again.
    /// </summary>
    public class CompositeActivity : Activity {
        private int next;

        public CompositeActivity() {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        public bool CanModifyActivities { get; set; }

        protected internal override bool Execute(WorkflowInstance instance) {
            for (; this.next < this.Activities.Count; this.next++) {
                if (!this.Activities[this.next].Execute(instance)) {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Ends the instance as terminated; nothing after it runs.
    /// </summary>
    public class TerminateActivity : Activity {
        protected internal override bool Execute(WorkflowInstance instance) {
            throw new WorkflowTerminatedException(this.Name);
        }
    }

    /// <summary>
    /// Thrown by a TerminateActivity; its message is the activity's name.
    /// </summary>
    public class WorkflowTerminatedException : Exception {
        public WorkflowTerminatedException(string message) : base(message) {
        }
    }

    /// <summary>
    /// A named parameter whose value may be bound to a workflow property.
    /// </summary>
    public class WorkflowParameterBinding : DependencyObject {
        public static DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value {
            get {
                return this.GetValue(ValueProperty);
            }
            set {
                this.SetValue(ValueProperty, value);
            }
        }
    }

    /// <summary>
    /// The parameter bindings of an activity, resolved in that activity's workflow.
    /// </summary>
    public sealed class WorkflowParameterBindingCollection : Collection<WorkflowParameterBinding> {
        private readonly Activity owner;

        public WorkflowParameterBindingCollection(Activity owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, WorkflowParameterBinding item) {
            item.Owner = this.owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// A condition that decides a branch.
    /// </summary>
    public abstract class ActivityCondition {
        public abstract bool Evaluate(Activity activity);
    }
}
