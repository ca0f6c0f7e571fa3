// Stands in for .NET Framework's workflow runtime, which Linux lacks.
using System.Collections.Generic;
using System.Linq;

namespace System.Activities
{
    public class CodeActivityContext : Dictionary<object, object>
    {
    }

    public class OutArgument<T>
    {
        public void Set(CodeActivityContext context, T value) => context[this] = value;
    }

    public abstract class CodeActivity
    {
        protected abstract void Execute(CodeActivityContext context);

        internal void Run(CodeActivityContext context) => Execute(context);
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// Unlike the real invoker, this stub skips validation and returns only OutArgument
        /// properties, leaving InOutArgument values out.
        /// </summary>
        public static IDictionary<string, object> Invoke(CodeActivity activity)
        {
            var context = new CodeActivityContext();
            var outs = activity.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(OutArgument<>)).ToList();
            outs.ForEach(p => p.SetValue(activity, Activator.CreateInstance(p.PropertyType)));
            activity.Run(context);
            return outs.ToDictionary(p => p.Name, p => context.GetValueOrDefault(p.GetValue(activity)));
        }
    }
}
