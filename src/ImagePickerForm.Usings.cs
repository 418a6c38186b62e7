// ImagePickerForm names FastReport.Data and FastReport.Format in its usings but takes nothing from them:
// the FastReport stand-in has no types there, so the namespaces are declared here for the usings to resolve.
namespace FastReport.Data { }
namespace FastReport.Format { }
