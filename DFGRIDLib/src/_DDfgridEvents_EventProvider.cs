/*
 * Connects .NET delegates to the events a COM object raises through the connection point for the
 * _DDfgridEvents interface. The constructor only stores the object as a connection-point
 * container; the first add_ call runs Init, which looks up the connection point and starts the
 * helper list. Each add_ call Advises a new sink helper that carries one delegate and keeps it in
 * a list shared by all events. Each remove_ call Unadvises the first helper holding an equal
 * delegate for that event, and releases the connection point once no helpers remain. Every add_
 * and remove_ method locks on the instance, so all changes to the shared fields happen one at a
 * time.
 */
namespace DFGRIDLib
{
    /// <summary>
    /// _DDfgridEvents_EventProvider
    /// </summary>
    internal sealed partial class _DDfgridEvents_EventProvider : global::DFGRIDLib._DDfgridEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after the last handler has been removed.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each add_ call that got past Advise, for every event, in the
        /// order they were added. It is null before the first add_ and after the last remove, and
        /// the remove_ methods treat null as nothing to unsubscribe.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add_ and after the last helper is removed; the add_ methods test
        /// it to decide whether Init must run first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            // Asks the container for the connection point whose interface ID is the GUID of
            // _DDfgridEvents, then starts an empty helper list. It is only called from add_
            // methods while the instance lock is held. If FindConnectionPoint throws, neither
            // field is assigned, so m_ConnectionPoint stays null and the next add_ tries again.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            global::System.Guid eventsIid = typeof(global::DFGRIDLib._DDfgridEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Creating a new list here drops no helpers, because Init runs only while
            // m_ConnectionPoint is null, and the code nulls both fields together.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// add_OnExecuteUserFunc
        /// </summary>
        public void add_OnExecuteUserFunc(global::DFGRIDLib._DDfgridEvents_OnExecuteUserFuncEventHandler handler)
        {
            // Taking the instance lock makes initialization, Advise and the list update one step
            // with respect to every other add_ and remove_ method, which take the same lock.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each call creates a new helper even for a delegate that is already subscribed,
                // so adding the same handler twice gives two helpers, two cookies and two
                // callbacks per event.
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as an event sink and returns the cookie for this
                // registration. The cookie is kept on the helper because Unadvise needs it later.
                // If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set and the helper's other delegate fields
                // stay null, which lets each remove_ method skip helpers that belong to other
                // events.
                sinkHelper.m_OnExecuteUserFuncDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnExecuteUserFunc
        /// </summary>
        public void remove_OnExecuteUserFunc(global::DFGRIDLib._DDfgridEvents_OnExecuteUserFuncEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, either because no add_ has run yet or
                // because the last helper was removed, so the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read before the loop, which stays correct because the only path
                    // that changes the list breaks out right after RemoveAt.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null check is needed because helpers made for other events leave
                        // this field null. Delegate Equals compares target and method, so a
                        // separately created delegate for the same method and object still
                        // matches.
                        if (((sinkHelper.m_OnExecuteUserFuncDelegate != null) 
                                    && sinkHelper.m_OnExecuteUserFuncDelegate.Equals(handler)))
                        {
                            // Only the first match is removed. Example: helpers [click, h, h] with
                            // h passed here gives helperCount 3; index 0 is skipped, index 1
                            // matches and is removed and unadvised, and because 3 > 1 the loop
                            // breaks, so the helper at the old index 2 keeps h subscribed once.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // helperCount is the count before RemoveAt, so any value above 1 means
                            // other helpers, possibly for other events, still need the connection
                            // point.
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                // The removed helper was the last one, so the connection point is
                                // released and both fields are nulled together; the next add_ for
                                // any event runs Init again and gets a fresh connection point and
                                // list.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_OnClick
        /// </summary>
        public void add_OnClick(global::DFGRIDLib._DDfgridEvents_OnClickEventHandler handler)
        {
            // The same subscription steps as add_OnExecuteUserFunc: lock, set up on demand, Advise
            // a new helper, then store the handler in its OnClick field.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnClick
        /// </summary>
        public void remove_OnClick(global::DFGRIDLib._DDfgridEvents_OnClickEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // The list is shared by every event, so it may be null here because the last
                // remove of a different event released everything.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers created for other events have a null OnClick field and are
                        // skipped, so a handler subscribed only to another event is not found
                        // here.
                        if (((sinkHelper.m_OnClickDelegate != null) 
                                    && sinkHelper.m_OnClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                // This branch runs only when helperCount was 1, so the list now
                                // holds nothing and the connection point can be released whichever
                                // event added the helper.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_OnActivePage
        /// </summary>
        public void add_OnActivePage(global::DFGRIDLib._DDfgridEvents_OnActivePageEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // As in the other add_ methods, a failed Init leaves the lock released by the
                    // finally block and m_ConnectionPoint still null.
                    this.Init();
                }
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored only after Advise succeeds and the cookie is kept, so
                // every helper in the list has a valid cookie.
                sinkHelper.m_OnActivePageDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnActivePage
        /// </summary>
        public void remove_OnActivePage(global::DFGRIDLib._DDfgridEvents_OnActivePageEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matching uses only the OnActivePage field, so a delegate subscribed to
                        // several events has to be removed from each event separately.
                        if (((sinkHelper.m_OnActivePageDelegate != null) 
                                    && sinkHelper.m_OnActivePageDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_OnModified
        /// </summary>
        public void add_OnModified(global::DFGRIDLib._DDfgridEvents_OnModifiedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The list order follows subscription order across all events, and remove_ scans
                // it from the front.
                sinkHelper.m_OnModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnModified
        /// </summary>
        public void remove_OnModified(global::DFGRIDLib._DDfgridEvents_OnModifiedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // When the handler is not found, the loop ends without touching the list
                        // or the connection point.
                        if (((sinkHelper.m_OnModifiedDelegate != null) 
                                    && sinkHelper.m_OnModifiedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_OnButtonClick
        /// </summary>
        public void add_OnButtonClick(global::DFGRIDLib._DDfgridEvents_OnButtonClickEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each helper carries exactly one delegate, so a handler subscribed to
                // OnButtonClick and OnClick occupies two helpers with separate cookies.
                sinkHelper.m_OnButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnButtonClick
        /// </summary>
        public void remove_OnButtonClick(global::DFGRIDLib._DDfgridEvents_OnButtonClickEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // As in the other remove_ methods, only the first helper holding an equal
                        // delegate is unadvised and later duplicates stay subscribed.
                        if (((sinkHelper.m_OnButtonClickDelegate != null) 
                                    && sinkHelper.m_OnButtonClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_OnDbClick
        /// </summary>
        public void add_OnDbClick(global::DFGRIDLib._DDfgridEvents_OnDbClickEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = new global::DFGRIDLib._DDfgridEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The same steps as the other add_ methods, storing the handler in the OnDbClick
                // field of the new helper.
                sinkHelper.m_OnDbClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_OnDbClick
        /// </summary>
        public void remove_OnDbClick(global::DFGRIDLib._DDfgridEvents_OnDbClickEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::DFGRIDLib._DDfgridEvents_SinkHelper sinkHelper = ((global::DFGRIDLib._DDfgridEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnDbClickDelegate != null) 
                                    && sinkHelper.m_OnDbClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            else
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point, so the field is nulled right after to keep it
                                // from being used again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public _DDfgridEvents_EventProvider(object pObj)
        {
            // The cast throws InvalidCastException if pObj does not implement
            // IConnectionPointContainer. No connection is made here; that waits for the first add_
            // call.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObj));
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Runs this class's Finalize directly, then suppresses finalization so the garbage
            // collector does not run that cleanup a second time.
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    } //end of root class
}
