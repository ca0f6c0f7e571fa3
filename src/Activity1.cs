/*
 * Defines a workflow activity whose Execute writes a fixed completion message into its returnValue
 * output argument.
 */
using System.Activities;

namespace WFProject
{
    public sealed class Activity1 : CodeActivity
    {
        public OutArgument<string> returnValue { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            returnValue.Set(context, "Activity1 completed.");
        }
    }
}
