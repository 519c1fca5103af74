using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings
{
    /// <summary>
    ///   The cached ResourceManager instance used by this class.
    /// </summary>
    private static ResourceManager resourceMan;
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    private static CultureInfo resourceCulture;
}
