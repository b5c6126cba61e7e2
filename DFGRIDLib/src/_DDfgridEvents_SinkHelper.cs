/*
 * Receives grid events through the _DDfgridEvents interface and forwards each one to the matching
 * public delegate field. Each event method checks only its own field and calls it with the same
 * arguments, so an event with no delegate assigned does nothing. The fields start null and are
 * assigned from outside the class.
 */
namespace DFGRIDLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented _DDfgridEvents interface
    /// and no generated class interface; FHidden hides the type in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DDfgridEvents_SinkHelper : _DDfgridEvents
    {
        /// <summary>
        /// Each event method calls only its own field, so leaving one null turns that event into a
        /// no-op.
        /// </summary>
        public _DDfgridEvents_OnExecuteUserFuncEventHandler m_OnExecuteUserFuncDelegate;
        public _DDfgridEvents_OnClickEventHandler m_OnClickDelegate;
        public _DDfgridEvents_OnActivePageEventHandler m_OnActivePageDelegate;
        public _DDfgridEvents_OnModifiedEventHandler m_OnModifiedDelegate;
        public _DDfgridEvents_OnButtonClickEventHandler m_OnButtonClickDelegate;
        public _DDfgridEvents_OnDbClickEventHandler m_OnDbClickDelegate;
        /// <summary>
        /// Set to 0 in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DDfgridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnExecuteUserFuncDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnActivePageDelegate = null;
            this.m_OnModifiedDelegate = null;
            this.m_OnButtonClickDelegate = null;
            this.m_OnDbClickDelegate = null;
        }

        public void OnActivePage(int page)
        {
            // The null check makes an event with no subscriber return quietly instead of throwing
            // NullReferenceException.
            if (this.m_OnActivePageDelegate != null)
            {
                this.m_OnActivePageDelegate(page);
            }
        }

        public void OnButtonClick(int row, int col, int type, int index, bool bState, string szVal)
        {
            if (this.m_OnButtonClickDelegate != null)
            {
                this.m_OnButtonClickDelegate(row, col, type, index, bState, szVal);
            }
        }

        public void OnClick(int row, int col, string szVal)
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate(row, col, szVal);
            }
        }

        public void OnDbClick(int row, int col, string szVal)
        {
            if (this.m_OnDbClickDelegate != null)
            {
                this.m_OnDbClickDelegate(row, col, szVal);
            }
        }

        /// <summary>
        /// paratype and funcResult are passed by ref so the handler's values flow back to the grid;
        /// with no handler they return unchanged.
        /// </summary>
        public void OnExecuteUserFunc(string name, string funcpara, short rettype, short paranum, ref int paratype, ref object funcResult)
        {
            if (this.m_OnExecuteUserFuncDelegate != null)
            {
                this.m_OnExecuteUserFuncDelegate(name, funcpara, rettype, paranum, ref paratype, ref funcResult);
            }
        }

        /// <summary>
        /// Unlike OnClick and OnDbClick, row and col are short here and are passed to the handler
        /// as short.
        /// </summary>
        public void OnModified(short row, short col, string szVal)
        {
            if (this.m_OnModifiedDelegate != null)
            {
                this.m_OnModifiedDelegate(row, col, szVal);
            }
        }
    }
}
