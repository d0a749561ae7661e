// Stand-in for Office's ribbon types (Microsoft.Office.Core), which only exist inside Office on
// Windows: the members that the add-in and the host example call.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string ribbonId);
    }

    public interface IRibbonControl
    {
    }
}
