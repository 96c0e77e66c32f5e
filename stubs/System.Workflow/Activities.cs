// Stand-in for System.Workflow.Activities of the .NET Framework's workflow engine, which no package
// serves: only the members that MyWorkflow and its activities call, written from those callers.
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities {

    public class SequentialWorkflowActivity : CompositeActivity {
    }

    public class SequenceActivity : CompositeActivity {
    }

    /// <summary>
    /// A branch of a ListenActivity; its first activity waits for the event.
    /// </summary>
    public class EventDrivenActivity : CompositeActivity {
    }

    /// <summary>
    /// In this stand-in, runs its branches one after the other.
    /// </summary>
    public class ParallelActivity : CompositeActivity {
    }

    /// <summary>
    /// Waits for the event of the first activity of any of its branches, then runs that branch alone.
    /// </summary>
    public class ListenActivity : CompositeActivity {
        private Activity chosen;

        protected internal override bool Execute(WorkflowInstance instance) {
            this.chosen ??= this.Activities.FirstOrDefault(branch => ((CompositeActivity)branch).Activities[0] is HandleExternalEventActivity first && first.Received != null);
            if (this.chosen != null) {
                return this.chosen.Execute(instance);
            }
            foreach (Activity branch in this.Activities) {
                branch.Execute(instance);
            }
            return false;
        }
    }

    public class IfElseBranchActivity : CompositeActivity {
        public ActivityCondition Condition { get; set; }
    }

    /// <summary>
    /// Runs the first branch whose Condition is null or true.
    /// </summary>
    public class IfElseActivity : CompositeActivity {
        private Activity chosen;

        protected internal override bool Execute(WorkflowInstance instance) {
            this.chosen ??= this.Activities.Cast<IfElseBranchActivity>().FirstOrDefault(branch => branch.Condition == null || branch.Condition.Evaluate(branch));
            return this.chosen == null || this.chosen.Execute(instance);
        }
    }

    /// <summary>
    /// Waits for the event EventName of InterfaceType, then calls OnInvoked with its arguments.
    /// </summary>
    public class HandleExternalEventActivity : Activity {
        public string EventName { get; set; }

        public Type InterfaceType { get; set; }

        /// <summary>
        /// The arguments of the event, once it has come.
        /// </summary>
        internal EventArgs Received { get; set; }

        protected internal override bool Execute(WorkflowInstance instance) {
            if (this.Received == null) {
                instance.Wait(this);
                return false;
            }
            this.OnInvoked(this.Received);
            return true;
        }

        protected virtual void OnInvoked(EventArgs e) {
        }
    }

    public class ExternalDataEventArgs : EventArgs {
        public ExternalDataEventArgs(Guid instanceId) {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    /// <summary>
    /// Hands each event that an added service raises to the instance named by its InstanceId.
    /// </summary>
    public class ExternalDataExchangeService {
        internal WorkflowRuntime Runtime;

        public void AddService(object service) {
            foreach (Type contract in service.GetType().GetInterfaces()) {
                foreach (EventInfo item in contract.GetEvents()) {
                    Action<object, ExternalDataEventArgs> raise = (sender, e) => this.Runtime.GetWorkflow(e.InstanceId).Raise(contract, item.Name, e);
                    item.AddEventHandler(service, Delegate.CreateDelegate(item.EventHandlerType, raise.Target, raise.Method));
                }
            }
        }
    }
}

namespace System.Workflow.Activities.Rules {

    /// <summary>
    /// A condition kept in the workflow's rule definitions, which are not in the project: evaluating it throws and names it.
    /// </summary>
    public class RuleConditionReference : ActivityCondition {
        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity) {
            throw new InvalidOperationException("Rule condition '" + this.ConditionName + "' has no definition in this project.");
        }
    }
}
