/*
 * Checks MyWorkflow along the path the console host takes. Each test gets a fresh runtime,
 * exchange and document service, so no instance or event handler carries over between tests. Tests
 * start the instance and raise document events with the shared id. They then assert on the
 * workflow's properties, the document, and the instance's status and termination reason.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.DocumentBase;
using Xunit;

namespace MIBERA.Tests {

    /// <summary>
    /// Runs MyWorkflow as its host does: runtime, exchange service, document service, CreateWorkflow, Start.
    /// </summary>
    public class MyWorkflowTests {
        private readonly WorkflowRuntime runtime = new WorkflowRuntime();
        private readonly DocumentService service = new DocumentService();
        /// <summary>
        /// The page has no ctrlvalueofPRText field, and the start test expects an empty string for
        /// it.
        /// </summary>
        private readonly FormDocument document = new FormDocument(new Dictionary<string, string> {
            ["wfTextBoxOnly12999"] = "Pump", ["chkDelete"] = "True", ["ctrlvalueofPRValue"] = "7" });
        private readonly Guid id = Guid.NewGuid();

        /// <summary>
        /// Adding the exchange to the runtime gives it the runtime to route events through; adding
        /// the service then hooks every event of the service's interfaces.
        /// </summary>
        public MyWorkflowTests() {
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            this.runtime.AddService(exchange);
            exchange.AddService(this.service);
        }

        private WorkflowInstance Start(IDocument document) {
            WorkflowInstance instance = this.runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> {
                ["WFInstanceID"] = this.id, ["Initiator"] = "NHADDAD", ["Document"] = document }, this.id);
            instance.Start();
            return instance;
        }

        [Fact]
        public void StartImportsThePageAndWaitsWithTheInitiator() {
            WorkflowInstance instance = this.Start(this.document);
            MyWorkflow workflow = (MyWorkflow)instance.GetWorkflowDefinition();
            Assert.Equal(("Pump", "True", "7", ""), (workflow.wfTextBoxOnly12999, workflow.chkDelete, workflow.ctrlvalueofPRValue, workflow.ctrlvalueofPRText));
            Assert.Equal(this.id, workflow.WFInstanceID);
            Assert.Equal("NHADDAD", this.document.AssignedTo);
            Assert.Equal(WorkflowStatus.Running, instance.Status);
        }

        [Theory]
        [InlineData("Approve")]
        [InlineData("Reject")]
        public void DecisionRoutesToOSalehAndTerminates(string action) {
            WorkflowInstance instance = this.Start(this.document);
            if (action == "Approve") {
                this.service.Approve(this.id, this.document);
            } else {
                this.service.Reject(this.id, this.document);
            }
            // TerminationReason is the TerminateActivity's name, so both decisions are expected to
            // end at the same terminate activity.
            Assert.Equal((WorkflowStatus.Terminated, "terminateActivity2"), (instance.Status, instance.TerminationReason));
            Assert.Equal((action, "OSALEH"), (this.document.Status, this.document.AssignedTo));
        }

        [Fact]
        public void EventsItDoesNotWaitForAreRefused() {
            WorkflowInstance instance = this.Start(this.document);
            // An assign the instance is not waiting for, and an approve for an unknown id, both
            // throw, and neither changes the document or the status.
            Assert.Throws<InvalidOperationException>(() => this.service.Assign(this.id, this.document, "RKHALIL", "note", null));
            Assert.Throws<InvalidOperationException>(() => this.service.Approve(Guid.NewGuid(), this.document));
            Assert.Equal(("NHADDAD", null, WorkflowStatus.Running), (this.document.AssignedTo, this.document.Status, instance.Status));
            this.service.Reject(this.id, this.document);
            // Termination clears the waiting events, so a later approve is refused.
            Assert.Throws<InvalidOperationException>(() => this.service.Approve(this.id, this.document));
            Assert.Equal(("OSALEH", "Reject", WorkflowStatus.Terminated), (this.document.AssignedTo, this.document.Status, instance.Status));
        }

        [Fact]
        public void BadStartsFail() {
            // The key names no property of MyWorkflow, so CreateWorkflow throws before it
            // registers an instance.
            Assert.Throws<ArgumentException>(() => this.runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { ["Initator"] = "NHADDAD" }, Guid.NewGuid()));
            WorkflowInstance instance = this.Start(null);
            // Run turns any thrown exception into Terminated with that exception's message, so a
            // start with no document ends with a reason other than the terminate activity's name.
            Assert.Equal(WorkflowStatus.Terminated, instance.Status);
            Assert.NotEqual("terminateActivity2", instance.TerminationReason);
        }
    }
}
