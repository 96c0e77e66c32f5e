/*
 * Drives one workflow instance from the console. The FIELD=VALUE arguments become the form
 * document and the first argument is the initiator. Each input line is raised as an approve,
 * reject or assign event for that instance, until it stops running or input ends. It then prints
 * the workflow's imported values and the document's state.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Example {

    /// <summary>
    /// Does the forms site's part: submits Ztestform.aspx with btnSubmit, then raises the actions read from standard input.
    /// </summary>
    public static class Program {
        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.Error.WriteLine("usage: Example INITIATOR [FIELD=VALUE ...]");
                return 2;
            }
            Dictionary<string, string> fields = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++) {
                // Splitting once keeps any later '=' in the value, so "a=b=c" gives field a the
                // value "b=c". An argument with no '=' gets an empty value, and a repeated name
                // keeps its last value.
                string[] pair = args[i].Split('=', 2);
                fields[pair[0]] = pair.Length > 1 ? pair[1] : "";
            }
            // Adding the exchange to the runtime gives it the runtime in which it looks up the
            // instance, by id, when the document service raises an event.
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            DocumentService service = new DocumentService();
            exchange.AddService(service);
            FormDocument document = new FormDocument(fields);
            // The same id is both the instance id and WFInstanceID, and every event below carries
            // it.
            Guid id = Guid.NewGuid();
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> {
                ["WFInstanceID"] = id, ["Initiator"] = args[0], ["Document"] = document }, id);
            instance.Start();
            while (instance.Status == WorkflowStatus.Running) {
                Console.WriteLine("Assigned to " + document.AssignedTo + ": approve, reject or assign NAME?");
                string line = Console.ReadLine();
                // End of input leaves the instance Running.
                if (line == null) {
                    break;
                }
                // Splits at most once, so a name to assign may contain spaces.
                string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                try {
                    if (words.Length == 1 && words[0] == "approve") {
                        service.Approve(id, document);
                    } else if (words.Length == 1 && words[0] == "reject") {
                        service.Reject(id, document);
                    } else if (words.Length == 2 && words[0] == "assign") {
                        service.Assign(id, document, words[1], null, null);
                    } else {
                        Console.WriteLine("It takes: approve, reject or assign NAME");
                    }
                } catch (InvalidOperationException e) {
                    Console.WriteLine("Refused: " + e.Message);
                }
            }
            MyWorkflow workflow = (MyWorkflow)instance.GetWorkflowDefinition();
            Console.WriteLine("Status: " + instance.Status + (instance.TerminationReason == null ? "" : " by " + instance.TerminationReason));
            Console.WriteLine("wfTextBoxOnly12999=" + workflow.wfTextBoxOnly12999 + " chkDelete=" + workflow.chkDelete
                + " ctrlvalueofPRValue=" + workflow.ctrlvalueofPRValue + " ctrlvalueofPRText=" + workflow.ctrlvalueofPRText);
            Console.WriteLine("Document: assigned to " + document.AssignedTo + ", status " + document.Status);
            return 0;
        }
    }
}
