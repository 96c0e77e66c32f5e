/*
 * Defines a document approval workflow whose whole activity tree is built in code. The constructor
 * calls InitializeComponent, which creates each activity, sets it up, nests it and adds the
 * top-level steps to the root in a fixed order. Values posted from a page come in through an
 * import step and land in four string properties. The Initiator property feeds a web service call
 * that looks up a direct manager. Each approval point waits for whichever of an approve event or a
 * reject event arrives first.
 */
namespace MIBERA {
    
    
    /// <summary>
    ///This is File MyWorkflow, Defines the workflow file for human workflow
    ///</summary>
    public class MyWorkflow : global::MIBERA.Workflow.Activities.SquentialWF {
        /// <summary>
        /// Registered with MyWorkflow as owner, so the value lives in the workflow's dependency
        /// property store. The wrapper property below reads and writes through this store, and
        /// ActivityBind paths such as Initiator resolve against the registered name.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        /// <summary>
        /// These four form-value properties are named by string in the import step's parameters in
        /// InitializeComponent, so each registered name must stay identical to the matching
        /// parameter Name.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty ctrlvalueofPRValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlvalueofPRValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty ctrlvalueofPRTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlvalueofPRText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12999Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12999", typeof(string), typeof(MIBERA.MyWorkflow));
        
        /// <summary>
        /// Each of these fields holds one activity created in InitializeComponent; the trailing
        /// number only tells instances of the same type apart.
        /// </summary>
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private global::MIBERA.Workflow.Activities.AutoAssignActivity autoAssignActivity1;
        private System.Workflow.Activities.ListenActivity listenActivity1;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        private System.Workflow.Activities.SequenceActivity sequenceActivity2;
        private System.Workflow.Activities.SequenceActivity sequenceActivity1;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        private System.Workflow.Activities.ParallelActivity parallelActivity1;
        private global::MIBERA.Workflow.Activities.AssignDocumentActivity assignDocumentActivity1;
        private global::MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        private global::MIBERA.Workflow.Activities.WebServiceActivity WebService;
        private System.Workflow.Activities.ListenActivity listenActivity2;
        private global::MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        private System.Workflow.Activities.ListenActivity listenActivity3;
        private global::MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity7;
        /// <summary>
        /// Created last in InitializeComponent but added first to the root, so it comes before
        /// every other top-level step.
        /// </summary>
        private global::MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
        
        /// <summary>
        /// Sets CanModifyActivities to true before any children are added and back to false at the
        /// end, because composite activities accept child changes only inside that window. Each
        /// ListenActivity holds an approve branch and a reject branch and completes with whichever
        /// branch's event fires first. ifElseActivity1 runs employeeActivity1 when rule Condition4
        /// holds; otherwise it runs employeeActivity3, the branch with no condition.
        /// parallelActivity1 runs employeeActivity2 then listenActivity1 alongside
        /// autoAssignActivity1. autoAssignActivity1's employee user name is bound to
        /// assignDocumentActivity1's EmployeeName, so it sees whatever that step holds when it
        /// runs.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> activitygenerictypeparamlist1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.rejectDocumentActivity1 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.autoAssignActivity1 = new global::MIBERA.Workflow.Activities.AutoAssignActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity3 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity1 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.rejectDocumentActivity2 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.rejectDocumentActivity3 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.sequenceActivity2 = new System.Workflow.Activities.SequenceActivity();
            this.sequenceActivity1 = new System.Workflow.Activities.SequenceActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.parallelActivity1 = new System.Workflow.Activities.ParallelActivity();
            this.assignDocumentActivity1 = new global::MIBERA.Workflow.Activities.AssignDocumentActivity();
            this.initiatorActivity1 = new global::MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.WebService = new global::MIBERA.Workflow.Activities.WebServiceActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.initiatorActivity2 = new global::MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.employeeActivity5 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity4 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity6 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.initiatorActivity3 = new global::MIBERA.Workflow.Activities.InitiatorActivity();
            this.employeeActivity7 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new global::MIBERA.Workflow.Activities.ImportPageActivity();
            // rejectDocumentActivity1
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // approveDocumentActivity1
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // eventDrivenActivity2
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // eventDrivenActivity1
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // autoAssignActivity1
            activitybind1.Name = "assignDocumentActivity1";
            activitybind1.Path = "EmployeeName";
            this.autoAssignActivity1.ManagerUserName = null;
            this.autoAssignActivity1.Name = "autoAssignActivity1";
            this.autoAssignActivity1.SetBinding(global::MIBERA.Workflow.Activities.AutoAssignActivity.EmployeeUserNameProperty, activitybind1);
            // listenActivity1
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // employeeActivity2
            this.employeeActivity2.EmployeeName = "Rana Adel Khalil";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "r.khalil@plant.example";
            this.employeeActivity2.UserName = "RKHALIL";
            // employeeActivity3
            this.employeeActivity3.EmployeeName = "Rana Adel Khalil";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "r.khalil@plant.example";
            this.employeeActivity3.UserName = "RKHALIL";
            // employeeActivity1
            this.employeeActivity1.EmployeeName = "Nadia Samir Haddad";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "n.haddad@plant.example";
            this.employeeActivity1.UserName = "NHADDAD";
            // rejectDocumentActivity2
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // approveDocumentActivity2
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // rejectDocumentActivity3
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // approveDocumentActivity3
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // sequenceActivity2
            this.sequenceActivity2.Activities.Add(this.autoAssignActivity1);
            this.sequenceActivity2.Name = "sequenceActivity2";
            // sequenceActivity1
            this.sequenceActivity1.Activities.Add(this.employeeActivity2);
            this.sequenceActivity1.Activities.Add(this.listenActivity1);
            this.sequenceActivity1.Name = "sequenceActivity1";
            // ifElseBranchActivity2
            this.ifElseBranchActivity2.Activities.Add(this.employeeActivity3);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // ifElseBranchActivity1
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity1);
            ruleconditionreference1.ConditionName = "Condition4";
            this.ifElseBranchActivity1.Condition = ruleconditionreference1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // eventDrivenActivity4
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // eventDrivenActivity3
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // eventDrivenActivity6
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // eventDrivenActivity5
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // parallelActivity1
            this.parallelActivity1.Activities.Add(this.sequenceActivity1);
            this.parallelActivity1.Activities.Add(this.sequenceActivity2);
            this.parallelActivity1.Name = "parallelActivity1";
            // assignDocumentActivity1
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // initiatorActivity1
            this.initiatorActivity1.Name = "initiatorActivity1";
            // terminateActivity1
            this.terminateActivity1.Name = "terminateActivity1";
            // ifElseActivity1
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // WebService
            activitybind2.Name = "MyWorkflow";
            activitybind2.Path = "Initiator";
            workflowparameterbinding1.ParameterName = "username";
            workflowparameterbinding1.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind2);
            this.WebService.Name = "WebService";
            this.WebService.ParameterBindings.Add(workflowparameterbinding1);
            this.WebService.URL = "http://localhost/Workflow/WS/WFLUtilityService.asmx";
            this.WebService.WebMethods = "GetDirectManager";
            this.WebService.WebServiceResult = null;
            // listenActivity2
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // initiatorActivity2
            this.initiatorActivity2.Name = "initiatorActivity2";
            // terminateActivity2
            this.terminateActivity2.Name = "terminateActivity2";
            // employeeActivity5
            this.employeeActivity5.EmployeeName = "Omar Fadi Saleh";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "o.saleh@group.example";
            this.employeeActivity5.UserName = "OSALEH";
            // employeeActivity4
            this.employeeActivity4.EmployeeName = "Nadia Samir Haddad";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "n.haddad@group.example";
            this.employeeActivity4.UserName = "NHADDAD";
            // employeeActivity6
            this.employeeActivity6.EmployeeName = "Bassam Ziad Mansour";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "b.mansour@group.example";
            this.employeeActivity6.UserName = "BMANSOUR";
            // listenActivity3
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // initiatorActivity3
            this.initiatorActivity3.Name = "initiatorActivity3";
            // employeeActivity7
            this.employeeActivity7.EmployeeName = "Tariq Hani Rashed";
            this.employeeActivity7.Name = "employeeActivity7";
            this.employeeActivity7.UserEmail = "t.rashed@group.example";
            this.employeeActivity7.UserName = "TRASHED";
            // importPageActivity1
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly12999";
            parameter1.Type = global::MIBERA.Workflow.Activities.ParameterType.PropertyName;
            parameter1.Value = "";
            parameter2.Name = "chkDelete";
            parameter2.Type = global::MIBERA.Workflow.Activities.ParameterType.PropertyName;
            parameter2.Value = "";
            parameter3.Name = "ctrlvalueofPRText";
            parameter3.Type = global::MIBERA.Workflow.Activities.ParameterType.PropertyName;
            parameter3.Value = "";
            parameter4.Name = "ctrlvalueofPRValue";
            parameter4.Type = global::MIBERA.Workflow.Activities.ParameterType.PropertyName;
            parameter4.Value = "";
            activitygenerictypeparamlist1.Add(parameter1);
            activitygenerictypeparamlist1.Add(parameter2);
            activitygenerictypeparamlist1.Add(parameter3);
            activitygenerictypeparamlist1.Add(parameter4);
            this.importPageActivity1.DynamicProperties = activitygenerictypeparamlist1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\Ztestform.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // MyWorkflow
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity7);
            this.Activities.Add(this.initiatorActivity3);
            this.Activities.Add(this.listenActivity3);
            this.Activities.Add(this.employeeActivity6);
            this.Activities.Add(this.employeeActivity4);
            this.Activities.Add(this.employeeActivity5);
            this.Activities.Add(this.terminateActivity2);
            this.Activities.Add(this.initiatorActivity2);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.WebService);
            this.Activities.Add(this.ifElseActivity1);
            this.Activities.Add(this.terminateActivity1);
            this.Activities.Add(this.initiatorActivity1);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.parallelActivity1);
            this.Category = global::MIBERA.Workflow.DocumentBase.Category.None;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
        
        #region Workflow Properties
        
        public System.Guid WFInstanceID {
            get {
                return ((System.Guid)(this.GetValue(WFInstanceIDProperty)));
            }
            set {
                this.SetValue(WFInstanceIDProperty, value);
            }
        }

        /// <summary>
        /// The WebService step reads this through an ActivityBind and passes it as its username
        /// parameter, so the value held when that step runs is what the call receives.
        /// </summary>
        public string Initiator {
            get {
                return ((string)(this.GetValue(InitiatorProperty)));
            }
            set {
                this.SetValue(InitiatorProperty, value);
            }
        }
        
        public global::MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((global::MIBERA.Workflow.DocumentBase.IDocument)(this.GetValue(DocumentProperty)));
            }
            set {
                this.SetValue(DocumentProperty, value);
            }
        }
        
        /// <summary>
        /// Filled from the posted page by importPageActivity1 through its parameter of the same
        /// name, which is of type PropertyName.
        /// </summary>
        public string ctrlvalueofPRValue {
            get {
                return ((string)(this.GetValue(ctrlvalueofPRValueProperty)));
            }
            set {
                this.SetValue(ctrlvalueofPRValueProperty, value);
            }
        }
        
        public string ctrlvalueofPRText {
            get {
                return ((string)(this.GetValue(ctrlvalueofPRTextProperty)));
            }
            set {
                this.SetValue(ctrlvalueofPRTextProperty, value);
            }
        }
        
        /// <summary>
        /// Stored as a string like the other form values, not a bool, so any checkbox state arrives
        /// in whatever text form the import step writes.
        /// </summary>
        public string chkDelete {
            get {
                return ((string)(this.GetValue(chkDeleteProperty)));
            }
            set {
                this.SetValue(chkDeleteProperty, value);
            }
        }
        
        /// <summary>
        /// Matched to the first import parameter by this exact name, including the numeric suffix;
        /// renaming only one side breaks the link.
        /// </summary>
        public string wfTextBoxOnly12999 {
            get {
                return ((string)(this.GetValue(wfTextBoxOnly12999Property)));
            }
            set {
                this.SetValue(wfTextBoxOnly12999Property, value);
            }
        }
        #endregion
        
        #region Workflow Constructor
        
        /// <summary>
        /// Builds the whole activity tree each time an instance is constructed; no other code in
        /// this class adds activities.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }
        #endregion
    }
}
