using System;
using System.Linq;
using System.Net.Http;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Xml.Linq;

namespace MIBERA.Workflow.Activities {

    /// <summary>
    /// Calls the web method WebMethods of the service at URL with the bound parameters and keeps the answer's text.
    /// </summary>
    public class WebServiceActivity : Activity {
        public WebServiceActivity() {
            this.ParameterBindings = new WorkflowParameterBindingCollection(this);
        }

        public string URL { get; set; }

        public string WebMethods { get; set; }

        public WorkflowParameterBindingCollection ParameterBindings { get; }

        public string WebServiceResult { get; set; }

        /// <summary>
        /// Asks URL/Method?name=value with HTTP GET, as .asmx services answer, and keeps the text of the XML answer.
        /// </summary>
        protected override bool Execute(WorkflowInstance instance) {
            string query = string.Join("&", this.ParameterBindings.Select(binding => binding.ParameterName + "=" + Uri.EscapeDataString(Convert.ToString(binding.Value))));
            using (HttpClient client = new HttpClient()) {
                string answer = client.GetStringAsync(this.URL + "/" + this.WebMethods + "?" + query).GetAwaiter().GetResult();
                this.WebServiceResult = XElement.Parse(answer).Value;
            }
            return true;
        }
    }
}
