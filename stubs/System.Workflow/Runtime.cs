// Stand-in for System.Workflow.Runtime of the .NET Framework's workflow engine, which no package serves:
// instances run on the caller's thread, with no persistence, scheduler or tracking.
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime {

    public enum WorkflowStatus {
        Created,
        Running,
        Completed,
        Terminated
    }

    /// <summary>
    /// Creates workflow instances and finds them by id.
    /// </summary>
    public class WorkflowRuntime {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public void AddService(object service) {
            if (service is ExternalDataExchangeService exchange) {
                exchange.Runtime = this;
            }
        }

        /// <summary>
        /// Creates the workflow and sets each named argument on its public property of that name.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId) {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues) {
                PropertyInfo property = workflowType.GetProperty(argument.Key)
                    ?? throw new ArgumentException(workflowType.Name + " has no property '" + argument.Key + "'.", nameof(namedArgumentValues));
                property.SetValue(workflow, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(instanceId, workflow);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId) {
            return this.instances.TryGetValue(instanceId, out WorkflowInstance instance) ? instance
                : throw new InvalidOperationException("No workflow instance " + instanceId + ".");
        }
    }

    /// <summary>
    /// One run of a workflow: Start and each awaited event carry it on until it waits again or ends.
    /// </summary>
    public class WorkflowInstance {
        private readonly Activity workflow;
        private readonly Dictionary<string, HandleExternalEventActivity> waiting = new Dictionary<string, HandleExternalEventActivity>();

        internal WorkflowInstance(Guid instanceId, Activity workflow) {
            this.InstanceId = instanceId;
            this.workflow = workflow;
        }

        public Guid InstanceId { get; }

        public WorkflowStatus Status { get; private set; }

        /// <summary>
        /// Why it was terminated: the TerminateActivity's name, or the message of what an activity threw.
        /// </summary>
        public string TerminationReason { get; private set; }

        public Activity GetWorkflowDefinition() {
            return this.workflow;
        }

        public void Start() {
            this.Status = WorkflowStatus.Running;
            this.Run();
        }

        internal void Wait(HandleExternalEventActivity activity) {
            this.waiting[activity.EventName] = activity;
        }

        /// <summary>
        /// Hands the event to the activity waiting for it and runs on; refuses one that nothing waits for.
        /// </summary>
        internal void Raise(Type interfaceType, string eventName, EventArgs e) {
            if (!this.waiting.TryGetValue(eventName, out HandleExternalEventActivity activity) || activity.InterfaceType != interfaceType) {
                throw new InvalidOperationException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
            }
            this.waiting.Clear();
            activity.Received = e;
            this.Run();
        }

        private void Run() {
            try {
                if (this.workflow.Execute(this)) {
                    this.Status = WorkflowStatus.Completed;
                }
            } catch (Exception e) {
                this.waiting.Clear();
                this.Status = WorkflowStatus.Terminated;
                this.TerminationReason = e.Message;
            }
        }
    }
}
