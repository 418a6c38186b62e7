#pragma warning disable 1591



/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ResourceStrings2 {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ResourceStrings2() {
    }
    
    internal static global::System.Resources.ResourceManager Manager() {
        global::System.Resources.ResourceManager temp;
        
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp0 = new global::System.Resources.ResourceManager(ResourceStrings.Get(825013488), typeof(ResourceStrings2).Assembly);
            resourceMan = temp0;
        }
        temp = resourceMan;
        return temp;
    }
    
    internal static global::System.Globalization.CultureInfo Culture() {
        return resourceCulture;
    }
    
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
}
