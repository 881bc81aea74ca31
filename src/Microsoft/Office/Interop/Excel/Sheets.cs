/*
 * Declares COM interop interfaces for the Excel workbook objects. Each interface is bound to its
 * COM type by the GUID. Each member is bound by its DispId, and the runtime supplies the bodies. A
 * caller gets a Workbook from Workbooks.Add or Open. The _Workbook interface exposes Worksheets as
 * a Sheets collection, indexed by a variant, and SaveAs. Optional object parameters are marshaled
 * as VARIANTs. Where C# omits them in a COM call, Type.Missing is passed and Excel uses its own
 * default.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	//
	// 摘要:
	//     Represents the collection of all the Worksheet (Microsoft.Office.Interop.Excel.Worksheet)
	//     objects in the specified or active workbook.
	[TypeIdentifier]
	[Guid("000208D7-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Sheets : IEnumerable
	{
		/// <summary>
		/// Index is marshaled as a VARIANT, so either a sheet number or a sheet name can be passed.
		/// </summary>
		[DispId(170)]
		object this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			// The result comes back as IDispatch, so callers cast it or use it late-bound.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(170)]
			get;
		}
	}
    
    /// <summary>
		/// Represents the collection of all the Workbook (Microsoft.Office.Interop.Excel.Workbook)
		/// objects that are currently open in the Microsoft Excel application.
		/// </summary>
		[Guid("000208db-0000-0000-c000-000000000046")]
		[TypeIdentifier]
		[DefaultMember("_Default")]
		[ComImport]
		public interface Workbooks : IEnumerable
		{
			/// <summary>
			/// LCIDConversion(1) makes the runtime append the thread's locale ID as the second
			/// unmanaged argument, after Template.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(181)]
			Workbook Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Template);

			/// <summary>
			/// Filename is the only required argument. The locale ID is inserted at index 15, after
			/// all fifteen declared parameters.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(15)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1923)]
			Workbook Open([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Origin, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Delimiter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Editable, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Notify, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Converter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
		}
    
		/// <summary>
		/// Represents a Microsoft Office Excel workbook.
		/// </summary>
		[TypeIdentifier]
		[Guid("000208DA-0000-0000-C000-000000000046")]
		[ComImport]
		public interface _Workbook
		{
			[DispId(494)]
			Sheets Worksheets
			{
				// The getter returns an interface pointer wrapped as the Sheets collection
				// declared above.
				[MethodImpl(MethodImplOptions.InternalCall)]
				[return: MarshalAs(UnmanagedType.Interface)]
				[DispId(494)]
				get;
			}

			/// <summary>
			/// The locale ID follows all twelve parameters. AccessMode alone is a typed enum,
			/// defaulting to xlNoChange.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(12)]
			[DispId(1925)]
			void SaveAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In][Optional][DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local);
		}
}
