/*
 * Declares the dispatch-only COM event interface of a grid control, plus one delegate per event
 * with the same parameter list as its interface method. Calls arrive through IDispatch, so each
 * member is matched by its DispId number, not by its name or its position. The delegates are
 * hidden from COM and give managed code a typed shape for each event.
 */
namespace DFGRIDLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must equal the event interface identifier in the COM type library, and because the
    /// interface is IDispatch-only, the DispId values below are what binds each call.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1b20d021-051d-4853-9bab-f8936f55f9d5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDfgridEvents
    {
        
        /// <summary>
        /// Both ref parameters pass by reference, so a handler can write values back to the caller;
        /// funcResult crosses as a VARIANT because object is marshalled with UnmanagedType.Struct.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnExecuteUserFunc([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string funcpara, short rettype, short paranum, ref int paratype, [MarshalAs(UnmanagedType.Struct)] ref object funcResult);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick(int row, int col, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnActivePage(int nPageIndex);
        
        /// <summary>
        /// Row and column arrive here as 16-bit short values, unlike the int row and column of the
        /// other events.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnModified(short nRow, short nCol, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnButtonClick(int nRow, int nCol, int type, int index, bool bState, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDbClick(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
    }
    
    /// <summary>
    /// Each delegate's parameter types and MarshalAs attributes match its interface method, so a
    /// change to either must be made to both.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnExecuteUserFuncEventHandler([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string funcpara, short rettype, short paranum, ref int paratype, [MarshalAs(UnmanagedType.Struct)] ref object funcResult);
    
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnClickEventHandler(int row, int col, [MarshalAs(UnmanagedType.BStr)] string value);
    
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnActivePageEventHandler(int nPageIndex);
    
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnModifiedEventHandler(short nRow, short nCol, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
    
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnButtonClickEventHandler(int nRow, int nCol, int type, int index, bool bState, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
    
    [ComVisible(false)]
    public delegate void _DDfgridEvents_OnDbClickEventHandler(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string m_lpszValue);
}
