/*
 * Forwards the grid control's COM event callbacks, received through the _DDfgridEvents interface,
 * to the owning AxDfgrid wrapper. Each callback packs its arguments into an event object and
 * passes it to the matching Raise method on the parent, with the parent as sender. Only
 * OnExecuteUserFunc reads values back after raising.
 */
using System.Runtime.InteropServices;

using Microsoft.Win32;
using System.Windows.Forms;

namespace AxDFGRIDLib
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees no generated class interface, only the implemented
	/// event interface.
	/// </summary>
	[
		ClassInterface(ClassInterfaceType.None)
	]
	public class AxDfgridEventMulticaster : DFGRIDLib._DDfgridEvents
	{
		/// <summary>
		/// Set once by the constructor; every callback raises its event on this wrapper.
		/// </summary>
		private AxDfgrid parent;

		public AxDfgridEventMulticaster(AxDfgrid parent)
		{
			this.parent = parent;		
		}


		public virtual void OnExecuteUserFunc(string name, string funcpara, short rettype, short paranum, ref int paratype, ref object funcResult)
		{
			_DDfgridEvents_OnExecuteUserFuncEvent e = new _DDfgridEvents_OnExecuteUserFuncEvent(name, funcpara, rettype, paranum, paratype, funcResult);
			this.parent.RaiseOnOnExecuteUserFunc(this.parent, e);
			// Handlers may change paratype and funcResult on the event object, so both are copied
			// back into the ref parameters for the control to read.
			paratype = e.paratype;
			funcResult = e.funcResult;
		}

		public virtual void OnClick(int row, int col, string value)
		{
			_DDfgridEvents_OnClickEvent e = new _DDfgridEvents_OnClickEvent(row, col, value);
			this.parent.RaiseOnOnClick(this.parent, e);
		}


		public virtual void OnActivePage(int nPageIndex)
		{
			_DDfgridEvents_OnActivePageEvent e = new _DDfgridEvents_OnActivePageEvent(nPageIndex);
			this.parent.RaiseOnOnActivePage(this.parent, e);
		}



		public virtual void OnModified(short nRow, short nCol, string m_lpszValue)
		{
			_DDfgridEvents_OnModifiedEvent e = new _DDfgridEvents_OnModifiedEvent(nRow, nCol, m_lpszValue);
			this.parent.RaiseOnOnModified(this.parent, e);
		}

		public virtual void OnButtonClick(int nRow, int nCol,int type, int index, bool bState, string m_lpszValue)
		{
			_DDfgridEvents_OnButtonClickEvent e = new _DDfgridEvents_OnButtonClickEvent(nRow, nCol, type, index, bState, m_lpszValue);
			this.parent.RaiseOnOnButtonClick(this.parent, e);
		}

		public virtual void OnDbClick(int nRow, int nCol, string m_lpszValue)
		{
			_DDfgridEvents_OnDbClickEvent e = new _DDfgridEvents_OnDbClickEvent(nRow, nCol, m_lpszValue);
			this.parent.RaiseOnOnDbClick(this.parent, e);
		}

	}
}
