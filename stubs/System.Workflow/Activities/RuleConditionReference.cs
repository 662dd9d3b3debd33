// Stand-in for Windows Workflow Foundation 3: a rule condition kept in the workflow's .rules resource.
namespace System.Workflow.Activities.Rules
{
    using System;
    using System.IO;
    using System.Workflow.ComponentModel;
    using System.Xml;

    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        // Evaluates the RuleExpressionCondition of that name in the resource "<workflow type>.rules".
        public override bool Evaluate(Activity activity)
        {
            Activity workflow = activity.RootActivity;
            XmlDocument rules = new XmlDocument();
            using (Stream stream = workflow.GetType().Assembly.GetManifestResourceStream(workflow.GetType().FullName + ".rules"))
            {
                rules.Load(stream);
            }
            foreach (XmlElement condition in rules.GetElementsByTagName("RuleExpressionCondition"))
            {
                if (condition.GetAttribute("Name") == this.ConditionName)
                {
                    return (bool)RuleConditionReference.Value(RuleConditionReference.Part(condition, "Expression"), workflow);
                }
            }
            throw new InvalidOperationException("No rule condition \"" + this.ConditionName + "\" in " + workflow.GetType().FullName + ".rules.");
        }

        // The value of the expression kinds that the .rules files use.
        private static object Value(XmlElement expression, Activity workflow)
        {
            // Only these four expression kinds and the ValueEquality operator are evaluated here,
            // and anything else throws NotSupportedException; the WF3 rules engine also evaluates
            // the other CodeDom expressions and operators.
            switch (expression.LocalName)
            {
                case "CodeBinaryOperatorExpression":
                    if (expression.GetAttribute("Operator") != "ValueEquality")
                    {
                        throw new NotSupportedException("Operator " + expression.GetAttribute("Operator"));
                    }
                    object left = RuleConditionReference.Value(RuleConditionReference.Part(expression, "Left"), workflow);
                    return object.Equals(left, RuleConditionReference.Value(RuleConditionReference.Part(expression, "Right"), workflow));
                case "CodePropertyReferenceExpression":
                    object target = RuleConditionReference.Value(RuleConditionReference.Part(expression, "TargetObject"), workflow);
                    return target.GetType().GetProperty(expression.GetAttribute("PropertyName")).GetValue(target, null);
                case "CodeThisReferenceExpression":
                    return workflow;
                case "CodePrimitiveExpression":
                    // The primitive comes back as its element text, a string, whereas in WF3 a
                    // CodePrimitiveExpression keeps its typed value.
                    return RuleConditionReference.Part(expression, "Value").InnerText;
                default:
                    throw new NotSupportedException(expression.LocalName);
            }
        }

        // The element inside <Kind.part> of an element of that kind.
        private static XmlElement Part(XmlElement element, string part)
        {
            return (XmlElement)element.SelectSingleNode("*[local-name()='" + element.LocalName + "." + part + "']/*");
        }
    }
}
