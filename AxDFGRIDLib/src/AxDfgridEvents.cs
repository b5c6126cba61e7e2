/*
 * Argument classes and handler delegates for the six events of the AxDFGRIDLib wrapper, one pair
 * per event. Each class keeps its values in public fields that its constructor fills in parameter
 * order. Each delegate hands a subscriber the sender together with one argument instance.
 * OnExecuteUserFuncEvent is the only class whose fields also carry values back after the handlers
 * run.
 */
namespace AxDFGRIDLib
{
    /// <summary>
    /// Arguments of the control's OnExecuteUserFunc, named and ordered as in
    /// DFGRIDLib._DDfgridEvents. A handler sets paratype and funcResult; the multicaster copies
    /// both back to the control after raising.
    /// </summary>
    public class _DDfgridEvents_OnExecuteUserFuncEvent
    {
        public string name;
        public string funcpara;
        public short rettype;
        public short paranum;
        /// <summary>
        /// paratype and funcResult are the writable results. funcResult is object, so any boxed
        /// value fits: a handler that stores 42.5 hands back a double.
        /// </summary>
        public int paratype;
        public object funcResult;

        public _DDfgridEvents_OnExecuteUserFuncEvent(string name, string funcpara, short rettype, short paranum, int paratype, object funcResult)
        {
            this.name = name;
            this.funcpara = funcpara;
            this.rettype = rettype;
            this.paranum = paranum;
            this.paratype = paratype;
            this.funcResult = funcResult;
        }
    }

    /// <summary>
    /// On one invocation every handler gets the same argument instance, in subscription order, so
    /// when several handlers write paratype or funcResult the last write is what is left.
    /// </summary>
    public delegate void _DDfgridEvents_OnExecuteUserFuncEventHandler(object sender, _DDfgridEvents_OnExecuteUserFuncEvent e);

    /// <summary>
    /// Uses row, col and value rather than the nRow, nCol and m_lpszValue names of the other
    /// events.
    /// </summary>
    public class _DDfgridEvents_OnClickEvent
    {
        public int row;
        public int col;
        public string value;

        public _DDfgridEvents_OnClickEvent(int row, int col, string value)
        {
            this.row = row;
            this.col = col;
            this.value = value;
        }
    }

    public delegate void _DDfgridEvents_OnClickEventHandler(object sender, _DDfgridEvents_OnClickEvent e);

    public class _DDfgridEvents_OnActivePageEvent
    {
        public int nPageIndex;

        public _DDfgridEvents_OnActivePageEvent(int nPageIndex)
        {
            this.nPageIndex = nPageIndex;
        }
    }

    public delegate void _DDfgridEvents_OnActivePageEventHandler(object sender, _DDfgridEvents_OnActivePageEvent e);

    public class _DDfgridEvents_OnModifiedEvent
    {
        /// <summary>
        /// nRow and nCol are short here, unlike the int of the click events, so they hold only
        /// -32768 to 32767.
        /// </summary>
        public short nRow;
        public short nCol;
        public string m_lpszValue;

        public _DDfgridEvents_OnModifiedEvent(short nRow, short nCol, string m_lpszValue)
        {
            this.nRow = nRow;
            this.nCol = nCol;
            this.m_lpszValue = m_lpszValue;
        }
    }

    public delegate void _DDfgridEvents_OnModifiedEventHandler(object sender, _DDfgridEvents_OnModifiedEvent e);

    public class _DDfgridEvents_OnButtonClickEvent
    {
        public int nRow;
        public int nCol;
        public int type;
        public int index;
        public bool bState;
        public string m_lpszValue;

        public _DDfgridEvents_OnButtonClickEvent(int nRow, int nCol, int type, int index, bool bState, string m_lpszValue)
        {
            this.nRow = nRow;
            this.nCol = nCol;
            this.type = type;
            this.index = index;
            this.bState = bState;
            this.m_lpszValue = m_lpszValue;
        }
    }

    public delegate void _DDfgridEvents_OnButtonClickEventHandler(object sender, _DDfgridEvents_OnButtonClickEvent e);

    public class _DDfgridEvents_OnDbClickEvent
    {
        public int nRow;
        public int nCol;
        public string m_lpszValue;

        public _DDfgridEvents_OnDbClickEvent(int nRow, int nCol, string m_lpszValue)
        {
            this.nRow = nRow;
            this.nCol = nCol;
            this.m_lpszValue = m_lpszValue;
        }
    }

    public delegate void _DDfgridEvents_OnDbClickEventHandler(object sender, _DDfgridEvents_OnDbClickEvent e);
}
