namespace DFGRIDLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the grid: `new Dfgrid()` creates DfgridClass, and the control is used
    /// through its dispatch members and its managed events.
    /// </summary>
    [ComImport()]
    [Guid("28DB6A73-5028-437D-B64E-213D7F5D2C4C")]
    [CoClass(typeof(DfgridClass))]
    public interface Dfgrid : _DDfgrid, _DDfgridEvents_Event
    {
    }
    
    /// <summary>
    /// Managed view of the control's events: the runtime hands each subscription on the control to
    /// _DDfgridEvents_EventProvider, which advises a sink on the _DDfgridEvents connection point.
    /// </summary>
    [ComEventInterface(typeof(_DDfgridEvents), typeof(_DDfgridEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DDfgridEvents_Event
    {
        
        event _DDfgridEvents_OnExecuteUserFuncEventHandler OnExecuteUserFunc;
        
        event _DDfgridEvents_OnClickEventHandler OnClick;
        
        event _DDfgridEvents_OnActivePageEventHandler OnActivePage;
        
        event _DDfgridEvents_OnModifiedEventHandler OnModified;
        
        event _DDfgridEvents_OnButtonClickEventHandler OnButtonClick;
        
        event _DDfgridEvents_OnDbClickEventHandler OnDbClick;
    }
}
