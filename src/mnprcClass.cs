/*
 * Declares the managed class for the COM component: new mnprcClass() activates the COM class
 * registered under this CLSID, and the runtime forwards each extern method to the matching member
 * of _mnprc. Listing _mnprc, mnprc and __mnprc_Event lets callers cast an instance to any of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace mnpricing
{
	/// <summary>
	/// ComSourceInterfaces names __mnprc as the outgoing event interface, with the double null
	/// ending the list. ClassInterfaceType.None suppresses a generated class interface, so callers
	/// use the listed interfaces instead.
	/// </summary>
	[ComImport, Guid("793AE193-3C02-4E16-8571-0DE36928BFD0"), TypeLibType(((short)(TypeLibTypeFlags.FControl))), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("mnpricing.__mnprc\0\0")]
	public class mnprcClass : _mnprc, mnprc, __mnprc_Event
	{
		/// <summary>
		/// Each DispId and marshaling attribute repeats the one on _mnprc, since both describe the
		/// same COM method; a change to one must be mirrored in the other.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual int numberOfRegions();
		/// <summary>
		/// extern with InternalCall and MethodCodeType.Runtime gives the method no managed body;
		/// the runtime supplies it and routes the call to the COM object.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void getRegionList([In, Out] ref int numregions, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regionid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regioncode, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array regionname);
		/// <summary>
		/// The region code, name and key return as BSTR strings and the currency id as an int, all
		/// through ref parameters that the caller must assign first.
		/// </summary>
		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool getRegionData([In] int regionid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string regioncode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string regionname, [In, Out] ref int currencyid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string hashkey);
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual int numberOfCurrencies();
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void getCurrencyList([In, Out] ref int numcurrencies, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencyid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencycode, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array currencyname);
		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool getCurrencyData([In] int currencyid, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string currencycode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string currencyname);
		/// <summary>
		/// cnfactor is both input and output: pass an assigned variable and read it after the call
		/// together with the bool result.
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool getCNFactor([In] int regionid, [In] int prodtypeid, [In] int prodid, [In, Out] ref double cnfactor);
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void priceValve([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
		[DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void priceRegulator([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
		/// <summary>
		/// Like priceValve and priceRegulator, passes the attribute array and the charge arrays as
		/// VARIANT SAFEARRAYs by reference; each returned element is an object the caller must
		/// cast.
		/// </summary>
		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void priceLevel([In] int currencyid, [In] int configid, [In] int langid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array inattrid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargeval, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref Array outchargedesc);
	}
}
