using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace MIBERA.Workflow.Activities {

    public enum ParameterType {
        /// <summary>
        /// The parameter's Name is the name of a workflow property.
        /// </summary>
        PropertyName
    }

    /// <summary>
    /// A page value to import, and the value it takes when the page sent none.
    /// </summary>
    public class Parameter {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Imports the submitted page's values into the workflow's properties.
    /// </summary>
    public class ImportPageActivity : Activity {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        /// <summary>
        /// Sets each property that a parameter names to the document's field of that name, or to the parameter's Value.
        /// </summary>
        protected override bool Execute(WorkflowInstance instance) {
            SquentialWF workflow = SquentialWF.Of(this);
            IDictionary<string, string> fields = SquentialWF.DocumentOf(this).Fields;
            foreach (Parameter parameter in this.DynamicProperties) {
                workflow[parameter.Name] = fields.TryGetValue(parameter.Name, out string value) ? value : parameter.Value;
            }
            return true;
        }
    }
}
