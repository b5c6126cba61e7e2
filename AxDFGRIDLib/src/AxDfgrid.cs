/*
 * Wraps a COM grid control so Windows Forms can host it. AxHost creates the COM object from its
 * class id, and AttachInterfaces casts that object to DFGRIDLib._DDfgrid and stores it in ocx.
 * CreateSink then connects an event sink to the control's _DDfgridEvents connection point, and
 * DetachSink disconnects it again. Each property accessor and wrapper method forwards its
 * arguments unchanged to ocx. Each one throws InvalidActiveXStateException while ocx is null, so
 * the hosted control must exist before any of them is called. The internal RaiseOn methods fire
 * the six public events with whatever sender and arguments their caller supplies.
 */
namespace AxDFGRIDLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the designer wire OnExecuteUserFunc when the control is double-clicked,
    /// and DesignTimeVisible keeps the control on the design surface. The Clsid attribute holds the
    /// same class id, in different letter case, that the constructor passes to AxHost, so if the
    /// COM class changes, both places must change together.
    /// </summary>
    [DefaultEvent("OnExecuteUserFunc")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{d5df190b-dedf-4df9-8a52-4a4d308e20e0}")]
    public class AxDfgrid : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, and every forwarding member checks it first, so this one field decides whether
        /// calls reach COM or throw.
        /// </summary>
        private DFGRIDLib._DDfgrid ocx;
        /// <summary>
        /// Sink object that CreateSink builds with this control as its constructor argument and
        /// hands to the connection point. Holding it in a field keeps it reachable for as long as
        /// the connection exists.
        /// </summary>
        private AxDfgridEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created in CreateSink and released by DetachSink through Disconnect.
        /// It remains null if the ConnectionPointCookie constructor throws.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id passed here is all AxHost needs to create the COM object later. No COM call
        /// happens in the constructor, so ocx is still null when it returns.
        /// </summary>
        public AxDfgrid()
            : base("D5DF190B-DEDF-4df9-8A52-4A4D308E20E0")
        {
            // Registers AboutBox as the handler AxHost uses for its About command. AboutBox checks
            // ocx itself, so choosing About before the control is created raises
            // InvalidActiveXStateException rather than calling into COM.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing NumRows into generated
        /// initialization code, so a row count has to be set from code at run time. DispId(1) binds
        /// the property to dispatch member 1 of the COM interface.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(1)]
        virtual
        public short NumRows
        {
            get
            {
                // The getter and the setter check ocx separately and report PropertyGet or
                // PropertySet, so the exception shows which accessor was used on an uncreated
                // control.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NumRows", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The count comes back as a short, so this wrapper can only report values from
                // -32768 to 32767.
                return ocx.NumRows;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NumRows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is written straight to the COM property, with no range or sign check
                // in this wrapper.
                ocx.NumRows = value;
            }
        }

        /// <summary>
        /// Same designer handling as NumRows, bound to dispatch member 2.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(2)]
        virtual
        public short NumCols
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NumCols", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Returned as a short, so the column count shares the -32768 to 32767 range of
                // NumRows.
                return ocx.NumCols;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NumCols", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As with NumRows, the assignment goes to COM unchecked. Setting the two counts is
                // two separate COM calls, one for each property.
                ocx.NumCols = value;
            }
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnExecuteUserFunc"]/*' />
        public event _DDfgridEvents_OnExecuteUserFuncEventHandler OnExecuteUserFunc;

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnClick"]/*' />
        public event _DDfgridEvents_OnClickEventHandler OnClick;

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnActivePage"]/*' />
        public event _DDfgridEvents_OnActivePageEventHandler OnActivePage;

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnModified"]/*' />
        public event _DDfgridEvents_OnModifiedEventHandler OnModified;

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnButtonClick"]/*' />
        public event _DDfgridEvents_OnButtonClickEventHandler OnButtonClick;

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="E:CAxDfgridEvents.OnDbClick"]/*' />
        public event _DDfgridEvents_OnDbClickEventHandler OnDbClick;



        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.addCollapRow"]/*' />
        virtual
        public void addCollapRow(short shhetindex)
        {
            // The single short argument shhetindex is forwarded as it stands. Like every wrapper,
            // the method throws before touching COM when ocx is null.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("addCollapRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.addCollapRow(shhetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnInChart"]/*' />
        virtual
        public void OnInChart()
        {
            // Takes no arguments and returns nothing, so the only failure this wrapper can surface
            // is the missing-control exception. Any COM error comes from the call below.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnInChart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnInChart();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetTabName"]/*' />
        virtual
        public void SetTabName(string tabname)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTabName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The tab name string is handed to COM unchanged. This wrapper does not check it for
            // null or length.
            ocx.SetTabName(tabname);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetTabName"]/*' />
        virtual
        public void GetTabName(ref string tabname)
        {
            // tabname is passed by reference, so whatever the COM side writes replaces the
            // caller's variable. For example, after string name = null; GetTabName(ref name); the
            // variable name holds the control's value. The method itself returns nothing.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTabName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetTabName(ref tabname);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetItemText"]/*' />
        virtual
        public void SetItemText(short nRow, short nCol, string pText)
        {
            // Row and column are shorts here, while the DoSet* methods take ints. Cells past index
            // 32767 can only be reached through the int overloads. No sheet index is passed.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetItemText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetItemText(nRow, nCol, pText);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoAddUserFunction"]/*' />
        virtual
        public bool DoAddUserFunction(string functype, string funcname, short rttype, short paranum, ref short paratype, string funchelp)
        {
            // paratype is passed by reference, so the COM side receives the caller's variable
            // rather than a copy of its value. The bool result is returned as is, and callers must
            // test it because this wrapper throws only when the control is missing.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoAddUserFunction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoAddUserFunction(functype, funcname, rttype, paranum, ref paratype, funchelp);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.CreateGrid"]/*' />
        virtual
        public void CreateGrid()
        {
            // Parameterless call that is forwarded directly. Any required order relative to
            // NumRows and NumCols is not enforced by this wrapper.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateGrid();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetItemSelect"]/*' />
        virtual
        public short GetItemSelect(short nRow, short nCol)
        {
            // Returns the short that the control reports for the given cell, without interpreting
            // it.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetItemSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetItemSelect(nRow, nCol);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.Clear"]/*' />
        virtual
        public void Clear()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded without arguments. This wrapper keeps no grid state of its own, so nothing
            // else needs resetting on this side.
            ocx.Clear();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetPageGridActionType"]/*' />
        virtual
        public bool DoSetPageGridActionType(int m_PageIndex, int nRowIndex, int nColIndex, int nActionType, string lpszCaption, int nActionNums, int nShowType)
        {
            // Seven int arguments are forwarded in declaration order, page first, then row,
            // column, action type, caption, count and show type. The bool that COM returns is
            // passed back unchanged.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetPageGridActionType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoSetPageGridActionType(m_PageIndex, nRowIndex, nColIndex, nActionType, lpszCaption, nActionNums, nShowType);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoGetPageGridActionType"]/*' />
        virtual
        public bool DoGetPageGridActionType(int m_PageIndex, int nRowIndex, int nColIndex, ref int nType, ref int nCount)
        {
            // nType and nCount are by-reference outputs. The caller reads them after the call and
            // should check the bool result before trusting them.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoGetPageGridActionType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoGetPageGridActionType(m_PageIndex, nRowIndex, nColIndex, ref nType, ref nCount);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetCombox"]/*' />
        virtual
        public bool DoSetCombox(int nRow, int nCol, string lpzString, int indexsheet)
        {
            // The row and column are ints and the sheet index comes last, unlike the font getters,
            // which take shorts and put the sheet index last as well. Argument order must match
            // the COM signature exactly.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetCombox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoSetCombox(nRow, nCol, lpzString, indexsheet);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetBottun"]/*' />
        virtual
        public bool DoSetBottun(int nRow, int nCol, int indexsheet)
        {
            // Same cell and sheet addressing as DoSetCombox, but with no string. The bool result
            // is returned unchanged.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetBottun", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoSetBottun(nRow, nCol, indexsheet);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetPageInsertRow"]/*' />
        virtual
        public void DoSetPageInsertRow(int m_PageIndex, int nRowIndex)
        {
            // Page and row are ints and are forwarded in that order. The wrapper reports no
            // result.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetPageInsertRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetPageInsertRow(m_PageIndex, nRowIndex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetPageCellReadonly"]/*' />
        virtual
        public void DoSetPageCellReadonly(int m_PageIndex, int nRowIndex, int nColIndex)
        {
            // DoSetPageCellReadonly and DoSetPageCellEdit take identical page, row and column
            // arguments, so a cell's state is switched by calling one or the other.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetPageCellReadonly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetPageCellReadonly(m_PageIndex, nRowIndex, nColIndex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetPageCellEdit"]/*' />
        virtual
        public void DoSetPageCellEdit(int m_PageIndex, int nRowIndex, int nColIndex)
        {
            // The counterpart of DoSetPageCellReadonly, with the same three int arguments in the
            // same order.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetPageCellEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetPageCellEdit(m_PageIndex, nRowIndex, nColIndex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.RefreshFormulaCell"]/*' />
        virtual
        public void RefreshFormulaCell(int m_PageIndex)
        {
            // Takes only a page index, so the call is scoped to one page rather than to a single
            // cell.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshFormulaCell", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RefreshFormulaCell(m_PageIndex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoGetPageRowCount"]/*' />
        virtual
        public void DoGetPageRowCount(int m_PageIndex, ref int m_RowCount)
        {
            // The row count comes back through the ref parameter rather than as a return value.
            // For example, int rows = 0; DoGetPageRowCount(p, ref rows); leaves rows holding the
            // value the control wrote.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoGetPageRowCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoGetPageRowCount(m_PageIndex, ref m_RowCount);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoGetPageColumnCount"]/*' />
        virtual
        public void DoGetPageColumnCount(int m_PageIndex, ref int m_ColumnCount)
        {
            // Column counterpart of DoGetPageRowCount, with the result delivered through
            // m_ColumnCount by reference.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoGetPageColumnCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoGetPageColumnCount(m_PageIndex, ref m_ColumnCount);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetBkBmpByFile"]/*' />
        virtual
        public bool DoSetBkBmpByFile(int m_SheetIndex, string picFile)
        {
            // The file path goes to COM as given, and this wrapper does not check that the file
            // exists. The bool result is the only sign of success.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetBkBmpByFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoSetBkBmpByFile(m_SheetIndex, picFile);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetLink"]/*' />
        virtual
        public void DoSetLink()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetLink", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetLink();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetBottomScrollVisible"]/*' />
        virtual
        public void DoSetBottomScrollVisible(bool bVisible, bool bTabScrollVisible, bool bPageScrollVisible)
        {
            // Three independent flags are forwarded in order: overall visibility, the tab scroll
            // and the page scroll.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetBottomScrollVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetBottomScrollVisible(bVisible, bTabScrollVisible, bPageScrollVisible);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoAddUserFunctionSheet"]/*' />
        virtual
        public bool DoAddUserFunctionSheet(string functype, string funcname, short rttype, short paranum, ref short paratype, string funchelp, int m_SheetIndex)
        {
            // Same arguments as DoAddUserFunction plus an int sheet index at the end. paratype is
            // again passed by reference.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoAddUserFunctionSheet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoAddUserFunctionSheet(functype, funcname, rttype, paranum, ref paratype, funchelp, m_SheetIndex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.AboutBox"]/*' />
        virtual
        public void AboutBox()
        {
            // This is the method registered as the About handler in the constructor, so the
            // designer's About command and direct calls both go through this ocx check.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnImport"]/*' />
        virtual
        public bool OnImport(string path)
        {
            // The bool result from COM is returned without interpretation. The path is not
            // validated here.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OnImport(path);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetFontName"]/*' />
        virtual
        public string GetFontName(short row, short col, short sheetindex)
        {
            // Row, column and sheet are shorts. The font name string is returned exactly as COM
            // produced it.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFontName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFontName(row, col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetCellFontSize"]/*' />
        virtual
        public int GetCellFontSize(short row, short col, short sheetindex)
        {
            // Same addressing as GetFontName, but the size comes back as an int.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCellFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCellFontSize(row, col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectFontName"]/*' />
        virtual
        public void SetSelectFontName(string fontName, short sheetindex)
        {
            // Only a sheet index goes with the font name, and no cell coordinates are passed.
            // Which cells change is decided entirely on the control side.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectFontName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectFontName(fontName, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectFontSize"]/*' />
        virtual
        public void SetSelectFontSize(int fontSize, short sheetindex)
        {
            // The size is an int while the sheet index is a short, matching the COM signature.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectFontSize(fontSize, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectFontBold"]/*' />
        virtual
        public void SetSelectFontBold(short sheetindex)
        {
            // Takes only the sheet index. Bold, underline and italic each have a separate
            // one-argument setter.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectFontBold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectFontBold(sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectFontUnderline"]/*' />
        virtual
        public void SetSelectFontUnderline(short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectFontUnderline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectFontUnderline(sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectFontItalic"]/*' />
        virtual
        public void SetSelectFontItalic(short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectFontItalic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectFontItalic(sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetSelectBold"]/*' />
        virtual
        public int GetSelectBold(short row, short col, short sheetindex)
        {
            // This getter returns an int, while GetSelectUnderline and GetSelectItalic return
            // bool. Callers must compare the int result rather than use it directly as a
            // condition.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectBold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectBold(row, col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetSelectUnderline"]/*' />
        virtual
        public bool GetSelectUnderline(short row, short col, short sheetindex)
        {
            // Returns bool for the addressed cell, with row, column and sheet all shorts.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectUnderline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectUnderline(row, col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetSelectItalic"]/*' />
        virtual
        public bool GetSelectItalic(short row, short col, short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectItalic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectItalic(row, col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnMerge"]/*' />
        virtual
        public void OnMerge(short sheetindex)
        {
            // OnMerge and OnUnMerge take only a sheet index, so the cells affected are not passed
            // from this side.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnMerge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnMerge(sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnUnMerge"]/*' />
        virtual
        public void OnUnMerge(short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnUnMerge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnUnMerge(sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnEditCopy"]/*' />
        virtual
        public void OnEditCopy()
        {
            // Copy, cut and paste take no arguments and no sheet index, so each works on whatever
            // the control currently considers active.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnEditCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnEditCopy();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnEditCut"]/*' />
        virtual
        public void OnEditCut()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnEditCut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnEditCut();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnEditPaste"]/*' />
        virtual
        public void OnEditPaste()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnEditPaste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnEditPaste();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectRowHeight"]/*' />
        virtual
        public void SetSelectRowHeight(short height, short sheetindex)
        {
            // Sets a height for the current selection on the given sheet. Compare SetRowHeight,
            // which names the row explicitly.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectRowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectRowHeight(height, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectColWidth"]/*' />
        virtual
        public void SetSelectColWidth(short width, short sheetindex)
        {
            // Column counterpart of SetSelectRowHeight, with the width and sheet index as shorts.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectColWidth(width, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetRowHeight"]/*' />
        virtual
        public short GetRowHeight(short row, short sheetindex)
        {
            // Returns a short height for one row of one sheet. GetColWidth mirrors this for
            // columns.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetRowHeight(row, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetColWidth"]/*' />
        virtual
        public short GetColWidth(short col, short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetColWidth(col, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetRowHeight"]/*' />
        virtual
        public void SetRowHeight(short row, short height, short sheetindex)
        {
            // The row is named explicitly here, unlike SetSelectRowHeight. Argument order is row,
            // height, then sheet.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetRowHeight(row, height, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetColWidth"]/*' />
        virtual
        public void SetColWidth(short col, short width, short sheetindex)
        {
            // Argument order is column, width, then sheet. Swapping width and column would still
            // compile, because all three are shorts.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetColWidth(col, width, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetSelectedCellRange"]/*' />
        virtual
        public void GetSelectedCellRange(ref int minrow, ref int mincol, ref int maxrow, ref int maxcol)
        {
            // All four bounds are ref ints that the COM call fills in. The caller should pass
            // variables it is ready to have overwritten.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectedCellRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetSelectedCellRange(ref minrow, ref mincol, ref maxrow, ref maxcol);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnFreeze"]/*' />
        virtual
        public void OnFreeze()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnFreeze", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnFreeze();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetSelectSum"]/*' />
        virtual
        public void SetSelectSum()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectSum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectSum();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetFormulaText"]/*' />
        virtual
        public void SetFormulaText(short nRow, short nCol, string parseText)
        {
            // Same row and column shorts as SetItemText, but the string goes to the formula setter
            // instead. GetFormulaText reads it back.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormulaText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetFormulaText(nRow, nCol, parseText);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetGridLines"]/*' />
        virtual
        public void SetGridLines(short linestyle, short sheetindex)
        {
            // Line style and sheet index are forwarded as shorts without any range check here.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetGridLines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetGridLines(linestyle, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetScale"]/*' />
        virtual
        public void SetScale(short scale, short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetScale(scale, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetCellBmpByFile"]/*' />
        virtual
        public bool DoSetCellBmpByFile(int row, int col, int nShow, string strFileName, int sheetindex)
        {
            // Row, column, show mode and sheet are ints, and the file name comes fourth. The bool
            // result is returned unchanged.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetCellBmpByFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoSetCellBmpByFile(row, col, nShow, strFileName, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnSetPenStyle"]/*' />
        virtual
        public void OnSetPenStyle(short penstyle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnSetPenStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnSetPenStyle(penstyle);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoEditUndo"]/*' />
        virtual
        public void DoEditUndo()
        {
            // Forwarded without arguments. Any undo history lives on the control side, not in this
            // wrapper.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoEditUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoEditUndo();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetCellDataType"]/*' />
        virtual
        public void SetCellDataType(short datatype, short sheetindex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCellDataType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCellDataType(datatype, sheetindex);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OpenFile"]/*' />
        virtual
        public int OpenFile(string fileName)
        {
            // Returns the int that COM reports, and this wrapper does not interpret it. SaveFile
            // behaves the same way.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenFile(fileName);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SaveFile"]/*' />
        virtual
        public int SaveFile(string fileName)
        {
            // The file name is passed through unchanged, and the int result goes back to the
            // caller as is.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveFile(fileName);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnFormatDrawGrid"]/*' />
        virtual
        public void OnFormatDrawGrid(short frameState)
        {
            // A single short argument is forwarded. OnFormatClearGrid takes none.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnFormatDrawGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnFormatDrawGrid(frameState);
        }
        
        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnFormatClearGrid"]/*' />
        virtual
        public void OnFormatClearGrid()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnFormatClearGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnFormatClearGrid();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnAdddot"]/*' />
        virtual
        public void OnAdddot()
        {
            // OnAdddot and OnDeldot are parameterless and are forwarded as they stand.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnAdddot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnAdddot();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnDeldot"]/*' />
        virtual
        public void OnDeldot()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnDeldot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnDeldot();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetFormat"]/*' />
        virtual
        public void SetFormat(short mFormat)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetFormat(mFormat);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.InsertTab"]/*' />
        virtual
        public void InsertTab(short iTab)
        {
            // InsertTab and RemoveTab each take a short tab index and return nothing, so the
            // effect can only be seen through other getters.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InsertTab(iTab);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.RemoveTab"]/*' />
        virtual
        public void RemoveTab(short iTab)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveTab(iTab);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetGridRow"]/*' />
        virtual
        public short GetGridRow()
        {
            // Returns a short. GetGridCol is the matching column getter.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGridRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetGridRow();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetGridCol"]/*' />
        virtual
        public short GetGridCol()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGridCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetGridCol();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnDeleterow"]/*' />
        virtual
        public void OnDeleterow()
        {
            // Deletion and insertion of rows and columns take no position arguments here, so the
            // position is determined on the control side.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnDeleterow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnDeleterow();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnDeletecol"]/*' />
        virtual
        public void OnDeletecol()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnDeletecol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnDeletecol();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnInsrow"]/*' />
        virtual
        public void OnInsrow()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnInsrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnInsrow();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnInscol"]/*' />
        virtual
        public void OnInscol()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnInscol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnInscol();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoSetCellFont"]/*' />
        virtual
        public void DoSetCellFont(int fontSize, int fontType, string fontName)
        {
            // Font size and type are ints and the name is a string. No cell or sheet index is
            // passed.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoSetCellFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoSetCellFont(fontSize, fontType, fontName);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnSetHead"]/*' />
        virtual
        public void OnSetHead(short tabnum)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnSetHead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnSetHead(tabnum);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetUserFunctionResult"]/*' />
        virtual
        public string GetUserFunctionResult(string funcname, string funcpara)
        {
            // Both the function name and its parameter are single strings, and the result comes
            // back as a string from COM.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserFunctionResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUserFunctionResult(funcname, funcpara);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetFormulaText"]/*' />
        virtual
        public string GetFormulaText(short nRow, short nCol)
        {
            // Reads the formula string for a cell addressed by short row and column. GetItemText
            // uses the same addressing for the displayed text.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormulaText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFormulaText(nRow, nCol);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.GetItemText"]/*' />
        virtual
        public string GetItemText(short nRow, short nCol)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetItemText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetItemText(nRow, nCol);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnSetPen"]/*' />
        virtual
        public void OnSetPen(short ipen)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnSetPen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnSetPen(ipen);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnSetPenClr"]/*' />
        virtual
        public void OnSetPenClr(uint penClr)
        {
            // The colour is a uint and is forwarded unchanged, with no conversion from
            // System.Drawing.Color in this wrapper.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnSetPenClr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnSetPenClr(penClr);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetItemFgColour"]/*' />
        virtual
        public void SetItemFgColour(uint crFgClr)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetItemFgColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetItemFgColour(crFgClr);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.SetItemBkColour"]/*' />
        virtual
        public void SetItemBkColour(uint crFgClr)
        {
            // The uint argument, named crFgClr, is forwarded to SetItemBkColour.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetItemBkColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetItemBkColour(crFgClr);
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoPrint"]/*' />
        virtual
        public void DoPrint()
        {
            // Print, print preview and print setup are all parameterless pass-throughs.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoPrint();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.DoPrintPreview"]/*' />
        virtual
        public void DoPrintPreview()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoPrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DoPrintPreview();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnPrintSet"]/*' />
        virtual
        public void OnPrintSet()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnPrintSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OnPrintSet();
        }

        /// <include file='Output\DFGRID.xml' path='doc/members/member[@name="M:CAxDfgrid.OnExporte"]/*' />
        virtual
        public bool OnExporte(string path)
        {
            // Returns the bool from COM. The path is passed on unchecked.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OnExporte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OnExporte(path);
        }

        /// <summary>
        /// AxHost calls this after the control's interfaces are attached. The cookie connects to
        /// ocx, so AttachInterfaces must already have set that field.
        /// </summary>
        protected override void CreateSink()
        {
            // If either constructor throws, the exception is caught here. The control stays usable
            // for method calls, but cookie remains null and no connection is made.
            try
            {
                // The sink is created before the cookie because the ConnectionPointCookie
                // constructor needs it as an argument.
                eventMulticaster = new AxDfgridEventMulticaster(this);
                // Advises the sink on the connection point for _DDfgridEvents. The third argument
                // names the event interface that the sink object must implement.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(DFGRIDLib._DDfgridEvents));
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// AxHost calls this when it releases the event connection. It undoes the connection made
        /// in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Exceptions are caught here, including the one thrown when cookie is null after a
                // failed CreateSink, so teardown continues either way.
                cookie.Disconnect();
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. This is the only place where ocx is
        /// assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object does not implement _DDfgrid. The catch then leaves
                // ocx null, so every later property or method call throws
                // InvalidActiveXStateException.
                ocx = (DFGRIDLib._DDfgrid)GetOcx();
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. The null check is needed
        /// because an event with no subscribers is null, and invoking it would throw.
        /// </summary>
        internal void RaiseOnOnExecuteUserFunc(object sender, _DDfgridEvents_OnExecuteUserFuncEvent e)
        {
            if (OnExecuteUserFunc != null) OnExecuteUserFunc(sender, e);
        }

        /// <summary>
        /// Forwards sender and arguments unchanged. With no handler attached, the call does
        /// nothing.
        /// </summary>
        internal void RaiseOnOnClick(object sender, _DDfgridEvents_OnClickEvent e)
        {
            if (OnClick != null) OnClick(sender, e);
        }

        /// <summary>
        /// Same pattern for OnActivePage: it invokes the event only when at least one handler is
        /// attached.
        /// </summary>
        internal void RaiseOnOnActivePage(object sender, _DDfgridEvents_OnActivePageEvent e)
        {
            if (OnActivePage != null) OnActivePage(sender, e);
        }

        /// <summary>
        /// Raises OnModified with the caller's sender and event object, or does nothing if there
        /// are no subscribers.
        /// </summary>
        internal void RaiseOnOnModified(object sender, _DDfgridEvents_OnModifiedEvent e)
        {
            if (OnModified != null) OnModified(sender, e);
        }

        /// <summary>
        /// Raises OnButtonClick only when it has handlers. The arguments are not inspected here.
        /// </summary>
        internal void RaiseOnOnButtonClick(object sender, _DDfgridEvents_OnButtonClickEvent e)
        {
            if (OnButtonClick != null) OnButtonClick(sender, e);
        }

        /// <summary>
        /// The last of the six raise helpers, following the same null-checked forwarding for
        /// OnDbClick.
        /// </summary>
        internal void RaiseOnOnDbClick(object sender, _DDfgridEvents_OnDbClickEvent e)
        {
            if (OnDbClick != null) OnDbClick(sender, e);
        }
    }
}
