/*
 * Implements the six _DDfgridEvents_Event events explicitly, with each accessor forwarding to the
 * matching add_ or remove_ method. Finalize tears down every connection: it unadvises each sink
 * helper's cookie on the connection point, releases that COM object, and leaves both fields null.
 */
namespace DFGRIDLib
{
    /// <summary>
    /// The events of _DDfgridEvents_Event, each over its add and remove methods, and the cleanup
    /// that Dispose runs.
    /// </summary>
    internal sealed partial class _DDfgridEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so these events are reached only through a _DDfgridEvents_Event
        /// reference, which is how the runtime subscribes on the control's behalf.
        /// </summary>
        event global::DFGRIDLib._DDfgridEvents_OnExecuteUserFuncEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnExecuteUserFunc
        {
            add { this.add_OnExecuteUserFunc(value); }
            remove { this.remove_OnExecuteUserFunc(value); }
        }

        event global::DFGRIDLib._DDfgridEvents_OnClickEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnClick
        {
            add { this.add_OnClick(value); }
            remove { this.remove_OnClick(value); }
        }

        event global::DFGRIDLib._DDfgridEvents_OnActivePageEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnActivePage
        {
            add { this.add_OnActivePage(value); }
            remove { this.remove_OnActivePage(value); }
        }

        event global::DFGRIDLib._DDfgridEvents_OnModifiedEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnModified
        {
            add { this.add_OnModified(value); }
            remove { this.remove_OnModified(value); }
        }

        event global::DFGRIDLib._DDfgridEvents_OnButtonClickEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnButtonClick
        {
            add { this.add_OnButtonClick(value); }
            remove { this.remove_OnButtonClick(value); }
        }

        event global::DFGRIDLib._DDfgridEvents_OnDbClickEventHandler global::DFGRIDLib._DDfgridEvents_Event.OnDbClick
        {
            add { this.add_OnDbClick(value); }
            remove { this.remove_OnDbClick(value); }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        public void Finalize()
        {
            // The monitor on this instance is held throughout, and the finally block both clears
            // the fields and exits it, so the lock is released even when Unadvise or
            // ReleaseComObject throws.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing is connected while m_ConnectionPoint is null.
                if ((this.m_ConnectionPoint != null))
                {
                    // Each helper in m_aEventSinkHelpers holds the cookie that Advise returned for
                    // it, so unadvising every one disconnects all sinks before the connection
                    // point is released.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
                // A finalizer's cleanup lets no exception out.
            }
            finally
            {
                // With both fields null afterward, a later call finds m_ConnectionPoint null and
                // does no work.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
}
