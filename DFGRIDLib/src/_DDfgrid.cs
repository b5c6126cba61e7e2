/*
 * Declares the managed view of a grid control's COM dispatch interface, so that .NET code can call
 * the control through late binding. The runtime routes each member by its DispId through IDispatch
 * rather than by vtable slot. Declaration order therefore carries no meaning, but every DispId
 * must match the control's type library. The interface holds no state of its own; all grid data,
 * sheets, fonts and files live inside the control instance behind the runtime wrapper. Some
 * members take an explicit sheet or page index while others take none, and results come back as
 * return values or through ref parameters.
 */
namespace DFGRIDLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means no managed code implements this interface; the runtime's COM wrapper
    /// forwards each call to the control. Casting a control object to this type queries the control
    /// for this Guid, so the Guid must equal the control's interface ID exactly. FHidden only hides
    /// the interface from type browsers. InterfaceIsIDispatch is what makes DispIds, not member
    /// order, decide which control method runs.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("28DB6A73-5028-437D-B64E-213D7F5D2C4C")]
    public interface _DDfgrid
    {
        /// <summary>
        /// Exposed as a property, so DispId 1 serves both the get and the put call. Its short type
        /// caps the value at 32767, while the page methods below count rows in int.
        /// </summary>
        [DispId(1)]
        short NumRows { get; set; }
        [DispId(2)]
        short NumCols { get; set; }
        /// <summary>
        /// The [In] BStr marshaling sends the control a BSTR copy of the path and copies nothing
        /// back. The int result is passed through as the control returned it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        int OpenFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX hosts use for a control's About
        /// command. Any DispId other than -552 would not bind to that slot.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// paratype is passed by reference, so the control receives a pointer to the caller's short
        /// and may write to it. The caller must supply an assigned variable. The sheet-specific
        /// form at DispId 0x55 has the same parameters plus an int sheet index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        bool DoAddUserFunction([In, MarshalAs(UnmanagedType.BStr)] string functype, [In, MarshalAs(UnmanagedType.BStr)] string funcname, short rttype, short paranum, ref short paratype, [In, MarshalAs(UnmanagedType.BStr)] string funchelp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        bool DoAddUserFunctionSheet([In, MarshalAs(UnmanagedType.BStr)] string functype, [In, MarshalAs(UnmanagedType.BStr)] string funcname, short rttype, short paranum, ref short paratype, [In, MarshalAs(UnmanagedType.BStr)] string funchelp, int m_SheetIndex);
        /// <summary>
        /// nType and nCount are results written by the control into the caller's variables. C#
        /// requires them to be assigned before the call, for example int t = 0, c = 0, and their
        /// values afterwards are whatever the control stored.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoGetPageGridActionType(int m_PageIndex, int nRowIndex, int nColIndex, ref int nType, ref int nCount);
        /// <summary>
        /// The count comes back through the ref int rather than as a return value. Unlike the short
        /// NumRows property, an int can report more than 32767 rows.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetPageRowCount(int m_PageIndex, ref int m_RowCount);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetPageColumnCount(int m_PageIndex, ref int m_ColumnCount);
        /// <summary>
        /// FontName is marshaled as LPWStr, a plain null-terminated UTF-16 pointer, rather than as
        /// the BStr most string parameters here use. The attribute must match what the control
        /// reads.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSetCellFont(int FontSize, int FontType, [MarshalAs(UnmanagedType.LPWStr), In] string FontName);
        /// <summary>
        /// Row, column and sheet are int here, while the older cell methods further down use short.
        /// A value above 32767 fits this call but must not be cast to short for those methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        bool DoSetCellBmpByFile(int row, int col, int nShow, [MarshalAs(UnmanagedType.BStr), In] string strFileName, int sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        bool DoSetCombox(int nRow, int nCol, [In, MarshalAs(UnmanagedType.BStr)] string lpzString, int indexsheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        bool DoSetBottun(int nRow, int nCol, int indexsheet);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSetPageInsertRow(int m_PageIndex, int nRowIndex);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSetPageCellEdit(int m_PageIndex, int nRowIndex, int nColIndex);
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshFormulaCell(int m_PageIndex);
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoSetBkBmpByFile(int m_SheetIndex, [In, MarshalAs(UnmanagedType.BStr)] string PicFile);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSetBottomScrollVisible(bool bVisible, bool bTabScrollVisible, bool bPageScrollVisible);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        void DoSetPageCellReadonly(int m_PageIndex, int nRowIndex, int nColIndex);
        /// <summary>
        /// Shares page, row and column parameters with DoGetPageGridActionType at the adjacent
        /// DispId 0x49. That method returns a type and a count through ref parameters.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoSetPageGridActionType(int m_PageIndex, int nRowIndex, int nColIndex, int nActionType, [In, MarshalAs(UnmanagedType.BStr)] string lpszCaption, int nActionNums, int nShowType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        void DoSetLink();
        /// <summary>
        /// Mirrors OpenFile: a BStr path in and an int result passed through unchanged.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFormatDrawGrid(short FrameState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnFormatClearGrid();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnAdddot();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeldot();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFormat(short mFormat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void InsertTab(short iTab);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void RemoveTab(short iTab);
        /// <summary>
        /// GetGridRow and GetGridCol return short, so any index they report lies between -32768 and
        /// 32767.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetGridRow();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetGridCol();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeleterow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void OnDeletecol();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void OnInsrow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void OnInscol();
        /// <summary>
        /// Both arguments and the returned string are declared LPWStr, unlike the BStr used by
        /// GetFormulaText and GetItemText. Changing either side alters the string type the control
        /// sees.
        /// </summary>
        [DispId(0x14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        string GetUserFunctionResult([In, MarshalAs(UnmanagedType.LPWStr)] string funcname, [In, MarshalAs(UnmanagedType.LPWStr)] string funcpara);
        /// <summary>
        /// The returned BSTR is converted by the marshaler into a managed string. The nRow and nCol
        /// arguments are short, so rows beyond 32767 cannot be addressed through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFormulaText(short nRow, short nCol);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText(short nRow, short nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        void OnSetPen(short Ipen);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSetHead(short tabnum);
        /// <summary>
        /// OLE_COLOR is carried as a 32-bit value with red in the lowest byte. For example, pure
        /// red is 0x000000FF and pure blue is 0x00FF0000. The same encoding applies to
        /// SetItemFgColour and SetItemBkColour.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        void OnSetPenClr([MarshalAs(UnmanagedType.U4), ComAliasName("stdole.OLE_COLOR")] uint PenClr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void SetItemFgColour([MarshalAs(UnmanagedType.U4), ComAliasName("stdole.OLE_COLOR")] uint crFgClr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void SetItemBkColour([MarshalAs(UnmanagedType.U4), ComAliasName("stdole.OLE_COLOR")] uint crFgClr);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoPrint();
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoPrintPreview();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void OnPrintSet();
        /// <summary>
        /// The bool results of OnExporte and OnImport are passed straight through from the control.
        /// The path is sent as an in-only BSTR.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OnExporte([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        bool OnImport([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// The font queries take the row, column and sheet as short, and each returns one attribute
        /// of that cell. Bold comes back as int, while underline and italic come back as bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFontName(short row, short col, short sheetindex);
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCellFontSize(short row, short col, short sheetindex);
        /// <summary>
        /// None of the SetSelect setters take a row or column, only a sheet index, so they name no
        /// particular cell.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSelectFontName([In, MarshalAs(UnmanagedType.BStr)] string FontName, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void SetSelectFontSize(int FontSize, short sheetindex);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSelectFontBold(short sheetindex);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSelectFontUnderline(short sheetindex);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSelectFontItalic(short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        int GetSelectBold(short row, short col, short sheetindex);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetSelectUnderline(short row, short col, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        bool GetSelectItalic(short row, short col, short sheetindex);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMerge(short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void OnUnMerge(short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        void OnEditCopy();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        void OnEditCut();
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEditPaste();
        /// <summary>
        /// The SetSelect size setters take no row or column, while SetRowHeight and SetColWidth
        /// name the row or column explicitly. GetRowHeight and GetColWidth read the value back as a
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        void SetSelectRowHeight(short height, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        void SetSelectColWidth(short width, short sheetindex);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetRowHeight(short row, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        short GetColWidth(short col, short sheetindex);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRowHeight(short row, short height, short sheetindex);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetColWidth(short col, short width, short sheetindex);
        /// <summary>
        /// All four bounds are written by the control into the caller's variables, which must be
        /// assigned first. They are int, unlike the short indices used by GetItemText and
        /// SetItemText.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetSelectedCellRange(ref int minrow, ref int mincol, ref int maxrow, ref int maxcol);
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFreeze();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        void SetSelectSum();
        /// <summary>
        /// No sheet index is passed, so the control alone decides which sheet the row and column
        /// refer to.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFormulaText(short nRow, short nCol, [In, MarshalAs(UnmanagedType.BStr)] string ParseText);
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetGridLines(short linestyle, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        void SetScale(short scale, short sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3c)]
        void OnSetPenStyle(short penstyle);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoEditUndo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        void SetCellDataType(short datatype, short sheetindex);
        /// <summary>
        /// The parameter name shhetindex has no effect on binding; dispatch calls match by DispId
        /// and position.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void addCollapRow(short shhetindex);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnInChart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        void SetTabName([In, MarshalAs(UnmanagedType.BStr)] string tabname);
        /// <summary>
        /// The string is passed by reference as a BSTR, so the variable the caller hands in is
        /// replaced by the string the control writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        void GetTabName([MarshalAs(UnmanagedType.BStr)] ref string tabname);
        /// <summary>
        /// Takes short coordinates and no sheet index, the same as GetItemText at DispId 0x16.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetItemText(short nRow, short nCol, [MarshalAs(UnmanagedType.BStr), In] string PText);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CreateGrid();
        /// <summary>
        /// Returns a short read from the control for the given cell; the interface gives it no
        /// further meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x46)]
        short GetItemSelect(short nRow, short nCol);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
    }
}
