/*
 * Tests the provider named by the ComEventInterface attribute of _DDfgridEvents_Event against
 * ConnectionPointStandIn. Each subscription is checked for the IID it asks for, the sinks it
 * advises, the calls it relays when the control fires, and what removal and Dispose unadvise. A
 * separate check requires every public method of DfgridClass to be an internal call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using DFGRIDLib;
using Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// Creates the provider that the runtime creates for a subscription on the control: the one
    /// named by the ComEventInterface attribute of _DDfgridEvents_Event.
    /// </summary>
    static _DDfgridEvents_Event Provider(ConnectionPointStandIn control)
    {
        var attribute = typeof(_DDfgridEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(_DDfgridEvents), attribute.SourceInterface);
        // NonPublic lets the lookup also match a non-public constructor, and the container is
        // passed as its only argument.
        return (_DDfgridEvents_Event)Activator.CreateInstance(attribute.EventProvider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
    }

    [Fact]
    public void EveryMemberOfTheCoclassIsACallIntoTheControl()
    {
        // The runtime routes a coclass member to the control, or an event to its provider, only
        // when the member is an internal call: any other member has no body to run.
        foreach (var method in typeof(DfgridClass).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            Assert.True((method.MethodImplementationFlags & MethodImplAttributes.InternalCall) != 0, method.Name);
        }
    }

    [Fact]
    public void SubscriptionsAdviseSinksThatRelayTheControlsEvents()
    {
        var control = new ConnectionPointStandIn();
        var events = Provider(control);
        var clicks = new List<string>();
        // These are the DFGRIDLib delegates, with the control's own parameters, not the
        // AxDFGRIDLib (sender, e) delegates of the same name.
        _DDfgridEvents_OnClickEventHandler first = (row, col, value) => clicks.Add("first " + row + "," + col + " " + value);
        _DDfgridEvents_OnClickEventHandler second = (row, col, value) => clicks.Add("second " + row + "," + col + " " + value);
        _DDfgridEvents_OnDbClickEventHandler neverAdded = (row, col, value) => { };

        events.OnClick += first;
        Assert.Equal(typeof(_DDfgridEvents).GUID, control.AskedIid);
        Assert.Equal(new Guid("1b20d021-051d-4853-9bab-f8936f55f9d5"), control.AskedIid);
        events.OnClick += second;
        events.OnExecuteUserFunc += (string name, string funcpara, short rettype, short paranum, ref int paratype, ref object funcResult) =>
        {
            paratype = paranum + 1;
            funcResult = name + "(" + funcpara + ")";
        };
        // There is one sink per subscription, not per event: two OnClick handlers and one
        // OnExecuteUserFunc handler give three.
        Assert.Equal(3, control.Sinks.Count);

        control.Fire(sink => sink.OnClick(3, 4, "x"));
        Assert.Equal(new[] { "first 3,4 x", "second 3,4 x" }, clicks);

        int paratypeBack = 0;
        object resultBack = null;
        // The handler gets paranum 2 and writes 3 to paratype and "SUM2(1;2)" to funcResult, and
        // both reach the locals through the sink's ref parameters.
        control.Fire(sink => sink.OnExecuteUserFunc("SUM2", "1;2", 1, 2, ref paratypeBack, ref resultBack));
        Assert.Equal(3, paratypeBack);
        Assert.Equal("SUM2(1;2)", resultBack);

        var cookies = new List<int>(control.Sinks.Keys);
        events.OnClick -= first;
        // Cookies count up from 1, so they are 1, 2 and 3; removing first unadvises cookie 1 and
        // leaves 2 and 3.
        Assert.Equal(cookies.GetRange(1, 2), control.Sinks.Keys);
        events.OnDbClick -= neverAdded;
        // Removing a handler that was never added unadvises nothing.
        Assert.Equal(2, control.Sinks.Count);

        ((IDisposable)events).Dispose();
        Assert.Empty(control.Sinks);
    }

    [Fact]
    public void EachRemovalDropsOneConnectionAndRemovingBeforeAnyAddDoesNothing()
    {
        var control = new ConnectionPointStandIn();
        var events = Provider(control);
        int pages = 0;
        _DDfgridEvents_OnActivePageEventHandler handler = page => pages += page;

        events.OnActivePage -= handler;
        // A removal before any add does not look up the connection point at all.
        Assert.Equal(Guid.Empty, control.AskedIid);

        events.OnActivePage += handler;
        events.OnActivePage += handler;
        control.Fire(sink => sink.OnActivePage(2));
        // Adding the same handler twice advises two sinks, so a single fire of 2 adds 2 twice.
        Assert.Equal(4, pages);

        events.OnActivePage -= handler;
        // One removal drops only the first of the two connections, cookie 1.
        Assert.Equal(new[] { 2 }, control.Sinks.Keys);
        control.Fire(sink => sink.OnActivePage(2));
        Assert.Equal(6, pages);
    }
}
