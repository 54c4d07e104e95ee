using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Embedded interop type: it is matched to Excel's interface by its Guid, so the Guid and
	/// DispId values must stay unchanged.
	/// </summary>
	[TypeIdentifier]
	[DefaultMember("_Default")]
	[Guid("000208DB-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Workbooks : IEnumerable
	{
		[DispId(181)]
		[LCIDConversion(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Add([Optional][In][MarshalAs(UnmanagedType.Struct)] object Template);
	}
}
namespace Microsoft.Office.Interop.Excel
{
	[Guid("000208DA-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface _Workbook
	{
		[DispId(175)]
		[LCIDConversion(1)]
		void SaveCopyAs([Optional][In][MarshalAs(UnmanagedType.Struct)] object Filename);
	}
}
