// Stand-in for Microsoft.Office.Interop.Excel, the automation of the Excel host program. The program
// names the namespace and its Application class only (as aliases) and calls nothing on them, so this is
// a plain stand-in with no members.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
    }
}
