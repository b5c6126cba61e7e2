/*
 * Exposes a native COM grid control to managed code as a class with no fields and no managed
 * method bodies: every property access, method call and event subscription is declared extern, so
 * the runtime forwards it to the native object created from the class GUID. Each member carries a
 * dispatch id that identifies it to that object. Strings cross the boundary either as BSTR or as
 * null-terminated UTF-16 pointers, depending on each MarshalAs attribute, and colours cross as
 * OLE_COLOR values. Events raised by the native object come in through the source interface named
 * in ComSourceInterfaces and reach handlers attached to the six event members. All grid state
 * lives in the native object, so two reads of the same member are two separate native calls.
 */
namespace DFGRIDLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport makes the runtime create the native object registered under this GUID when the
    /// class is instantiated, so changing the GUID retargets every instance. ClassInterface None
    /// means the runtime builds no class interface, and callers go through the interfaces listed on
    /// the class. The ComSourceInterfaces string names the event interfaces, separated by null
    /// characters and ended by a double null.
    /// </summary>
    [Guid("D5DF190B-DEDF-4DF9-8A52-4A4D308E20E0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DFGRIDLib._DDfgridEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl|TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class DfgridClass : _DDfgrid, Dfgrid, _DDfgridEvents_Event {
        /// <summary>
        /// The property is a 16-bit short, so any row count set through it must lie between -32768
        /// and 32767. There is no backing field: each get or set is a separate call into the native
        /// object under dispatch id 1.
        /// </summary>
        [DispId(1)]
        public virtual extern short NumRows
        {
            // InternalCall with no body sends the getter straight to the native object; the value
            // returned reflects the object's state at the time of the call.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Works like NumRows under dispatch id 2 and has the same short range; reading it after a
        /// native call that changes the grid returns the new value, not a cached one.
        /// </summary>
        [DispId(2)]
        public virtual extern short NumCols
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The add and remove accessors are extern, so attaching a handler subscribes to the native
        /// object through the event source interface, and removing it unsubscribes. The handler
        /// runs only when the native object fires the matching event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnExecuteUserFuncEventHandler OnExecuteUserFunc;
        
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnClickEventHandler OnClick;
        
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnActivePageEventHandler OnActivePage;
        
        /// <summary>
        /// Attaching handlers to any of these events works the same way as OnExecuteUserFunc; each
        /// delegate type fixes the arguments the native object passes.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnModifiedEventHandler OnModified;
        
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnButtonClickEventHandler OnButtonClick;
        
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DDfgridEvents_OnDbClickEventHandler OnDbClick;
        
        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the duration of the call.
        /// The int result is the native return value passed back unchanged; its meaning is not
        /// defined on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int OpenFile([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int SaveFile([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// The argument crosses as a 16-bit value exactly as given; no range check happens in
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void OnFormatDrawGrid(short FrameState);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void OnFormatClearGrid();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void OnAdddot();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void OnDeldot();
        
        /// <summary>
        /// The format value is passed as a short with no managed validation; which values the
        /// native object accepts is decided entirely on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetFormat(short mFormat);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void InsertTab(short iTab);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RemoveTab(short iTab);
        
        /// <summary>
        /// Returns the native short as is; together with GetGridCol it reads a row and column
        /// position from the control, each through its own native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern short GetGridRow();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern short GetGridCol();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void OnDeleterow();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void OnDeletecol();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void OnInsrow();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void OnInscol();
        
        /// <summary>
        /// FontName is marshaled as a null-terminated UTF-16 pointer rather than a BSTR, unlike
        /// most string parameters here. The native side reads each string in the form its
        /// declaration states, so changing one MarshalAs attribute without the native side changing
        /// too breaks the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void DoSetCellFont(
            int FontSize, 
            int FontType, 
            [MarshalAs(UnmanagedType.LPWStr)] string FontName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void OnSetHead(short tabnum);
        
        /// <summary>
        /// The returned LPWStr pointer is turned into a managed string and the native buffer is
        /// then freed with CoTaskMemFree. The native object must therefore allocate that buffer
        /// with the COM task allocator. Both input strings are passed as null-terminated UTF-16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public virtual extern string GetUserFunctionResult(
            [MarshalAs(UnmanagedType.LPWStr)] string funcname, 
            [MarshalAs(UnmanagedType.LPWStr)] string funcpara);
        
        /// <summary>
        /// The BSTR returned by the native object is copied into a managed string and then freed by
        /// the marshaler, so the caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFormulaText(short nRow, short nCol);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemText(short nRow, short nCol);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void OnSetPen(short Ipen);
        
        /// <summary>
        /// ComAliasName marks the uint as an OLE_COLOR. For an RGB colour the low byte is red, the
        /// next green and the next blue: pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void OnSetPenClr([ComAliasName("stdole.OLE_COLOR")] uint PenClr);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void SetItemFgColour([ComAliasName("stdole.OLE_COLOR")] uint crFgClr);
        
        /// <summary>
        /// Takes an OLE_COLOR in the same byte layout as SetItemFgColour, for example 0x0000FF00
        /// for pure green.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SetItemBkColour([ComAliasName("stdole.OLE_COLOR")] uint crFgClr);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void DoPrint();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void DoPrintPreview();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void OnPrintSet();
        
        /// <summary>
        /// The bool result uses the COM default marshaling, VARIANT_BOOL, so whatever the native
        /// object returns is mapped to true or false. The path string crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool OnExporte([MarshalAs(UnmanagedType.BStr)] string path);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern bool OnImport([MarshalAs(UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// All three coordinates are shorts, so rows, columns and sheet indexes above 32767 cannot
        /// be passed to this group of methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFontName(short row, short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int GetCellFontSize(short row, short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void SetSelectFontName([MarshalAs(UnmanagedType.BStr)] string FontName, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SetSelectFontSize(int FontSize, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void SetSelectFontBold(short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void SetSelectFontUnderline(short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void SetSelectFontItalic(short sheetindex);
        
        /// <summary>
        /// Unlike GetSelectUnderline and GetSelectItalic, this returns an int, which comes back
        /// unchanged from the native object rather than being mapped to a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int GetSelectBold(short row, short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool GetSelectUnderline(short row, short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern bool GetSelectItalic(short row, short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void OnMerge(short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void OnUnMerge(short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void OnEditCopy();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void OnEditCut();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void OnEditPaste();
        
        /// <summary>
        /// SetSelectRowHeight and SetSelectColWidth take no row or column argument, whereas
        /// SetRowHeight and SetColWidth name the row or column explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void SetSelectRowHeight(short height, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void SetSelectColWidth(short width, short sheetindex);
        
        /// <summary>
        /// Both getters return the native short as is; each argument must fit in 16 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern short GetRowHeight(short row, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern short GetColWidth(short col, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void SetRowHeight(
            short row, 
            short height, 
            short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void SetColWidth(
            short col, 
            short width, 
            short sheetindex);
        
        /// <summary>
        /// The four values are passed by reference, so C# requires each variable to be assigned
        /// before the call, and the native object writes the range back through them. If the object
        /// writes nothing to one of them, that variable keeps its initial value: starting from
        /// 0,0,0,0, a value left untouched stays 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void GetSelectedCellRange(
            ref int minrow, 
            ref int mincol, 
            ref int maxrow, 
            ref int maxcol);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void OnFreeze();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void SetSelectSum();
        
        /// <summary>
        /// The text crosses as a BSTR. The row and column are shorts, matching GetFormulaText, so a
        /// value read from GetFormulaText can be written back with the same coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void SetFormulaText(
            short nRow, 
            short nCol, 
            [MarshalAs(UnmanagedType.BStr)] string ParseText);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern void SetGridLines(short linestyle, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetScale(short scale, short sheetindex);
        
        /// <summary>
        /// Row, column and sheet index are ints here, so values above 32767 can be passed. The same
        /// position passed to a short-typed method would need a cast and would wrap: 40000 becomes
        /// -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern bool DoSetCellBmpByFile(
            int row, 
            int col, 
            int nShow, 
            [MarshalAs(UnmanagedType.BStr)] string strFileName, 
            int sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void OnSetPenStyle(short penstyle);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void DoEditUndo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void SetCellDataType(short datatype, short sheetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void addCollapRow(short shhetindex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void OnInChart();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void SetTabName([MarshalAs(UnmanagedType.BStr)] string tabname);
        
        /// <summary>
        /// The string is passed by reference as a BSTR in both directions: the caller's value goes
        /// in, and whatever the native object leaves there is copied back into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void GetTabName([MarshalAs(UnmanagedType.BStr)] ref string tabname);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void SetItemText(
            short nRow, 
            short nCol, 
            [MarshalAs(UnmanagedType.BStr)] string PText);
        
        /// <summary>
        /// paratype is passed by reference, so the native object receives the address of the
        /// caller's single short. Both string arguments cross as BSTRs and the bool result as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern bool DoAddUserFunction(
            [MarshalAs(UnmanagedType.BStr)] string functype, 
            [MarshalAs(UnmanagedType.BStr)] string funcname, 
            short rttype, 
            short paranum, 
            ref short paratype, 
            [MarshalAs(UnmanagedType.BStr)] string funchelp);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void CreateGrid();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern short GetItemSelect(short nRow, short nCol);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void Clear();
        
        /// <summary>
        /// All indexes and counts are ints. The caption crosses as a BSTR and the result as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern bool DoSetPageGridActionType(
            int m_PageIndex, 
            int nRowIndex, 
            int nColIndex, 
            int nActionType, 
            [MarshalAs(UnmanagedType.BStr)] string lpszCaption, 
            int nActionNums, 
            int nShowType);
        
        /// <summary>
        /// nType and nCount are written back by the native object through their references; the
        /// bool result is returned separately from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern bool DoGetPageGridActionType(
            int m_PageIndex, 
            int nRowIndex, 
            int nColIndex, 
            ref int nType, 
            ref int nCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool DoSetCombox(
            int nRow, 
            int nCol, 
            [MarshalAs(UnmanagedType.BStr)] string lpzString, 
            int indexsheet);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern bool DoSetBottun(int nRow, int nCol, int indexsheet);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void DoSetPageInsertRow(int m_PageIndex, int nRowIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void DoSetPageCellReadonly(int m_PageIndex, int nRowIndex, int nColIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void DoSetPageCellEdit(int m_PageIndex, int nRowIndex, int nColIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void RefreshFormulaCell(int m_PageIndex);
        
        /// <summary>
        /// The count comes back through the ref parameter rather than a return value, so the caller
        /// must declare and initialise an int and read it after the call; the same holds for
        /// DoGetPageColumnCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void DoGetPageRowCount(int m_PageIndex, ref int m_RowCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void DoGetPageColumnCount(int m_PageIndex, ref int m_ColumnCount);
        
        /// <summary>
        /// The sheet index is an int while the file name crosses as a BSTR; the VARIANT_BOOL result
        /// is mapped to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern bool DoSetBkBmpByFile(int m_SheetIndex, [MarshalAs(UnmanagedType.BStr)] string PicFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void DoSetLink();
        
        /// <summary>
        /// Each of the three flags is marshaled separately as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void DoSetBottomScrollVisible(
            bool bVisible, 
            bool bTabScrollVisible, 
            bool bPageScrollVisible);
        
        /// <summary>
        /// Takes the same arguments as DoAddUserFunction, with the same by-reference short, plus an
        /// int sheet index as the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern bool DoAddUserFunctionSheet(
            [MarshalAs(UnmanagedType.BStr)] string functype, 
            [MarshalAs(UnmanagedType.BStr)] string funcname, 
            short rttype, 
            short paranum, 
            ref short paratype, 
            [MarshalAs(UnmanagedType.BStr)] string funchelp, 
            int m_SheetIndex);
        
        /// <summary>
        /// Dispatch id -552 is the standard OLE dispatch id for a control's About box, so
        /// containers that look up that id reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
