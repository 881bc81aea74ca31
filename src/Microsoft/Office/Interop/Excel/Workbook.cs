using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// The coclass interface of a workbook: the members stand in _Workbook.
	/// </summary>
	[TypeIdentifier]
	[Guid("000208DA-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Workbook : _Workbook
	{
	}

	/// <summary>
	/// Access mode of SaveAs.
	/// </summary>
	public enum XlSaveAsAccessMode
	{
		xlNoChange = 1,
		xlShared = 2,
		xlExclusive = 3
	}
}
