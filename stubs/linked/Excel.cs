// Stand-in for the Excel interop (Microsoft.Office.Interop.Excel): the Workbook type that Workbooks.Add returns.
namespace Microsoft.Office.Interop.Excel
{
    public interface Workbook : _Workbook
    {
    }
}
