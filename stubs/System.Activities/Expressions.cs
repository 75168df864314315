// Stand-in for Windows Workflow Foundation 4's runtime: the expressions (System.Activities.Expressions)
// that 002's Retry uses, the XAML converter for literal arguments, and the namespaces that 001's
// generated workflow loader imports.
using System.ComponentModel;
using System.Globalization;

namespace System.Activities.Expressions
{
    public sealed class Literal<T> : Activity<T>
    {
        public T Value { get; set; }

        internal override T Evaluate(ActivityContext context)
        {
            return Value;
        }
    }

    public sealed class VariableValue<T> : Activity<T>
    {
        public Variable<T> Variable { get; set; }

        internal override T Evaluate(ActivityContext context)
        {
            return Variable.Get(context);
        }
    }
}

namespace System.Activities.XamlIntegration
{
    /// <summary>
    /// Makes a literal argument of XAML attribute text. Mono's System.Xaml tells a converter
    /// nothing of the property it fills, so the argument it makes is always an InArgument of string.
    /// </summary>
    public sealed class InArgumentConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return (InArgument<string>)(string)value;
        }
    }
}

namespace System.Activities.Validation
{
    // Compiled workflows import this namespace; this stand-in validates nothing before a run.
    internal static class ValidationNamespace
    {
    }
}

namespace Microsoft.CSharp.Activities
{
    // Compiled workflows import this namespace; this stand-in runs no C# expressions from XAML.
    internal static class CSharpExpressionsNamespace
    {
    }
}
