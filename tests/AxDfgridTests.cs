/*
 * Tests AxDfgrid without a live ActiveX control. Its members throw while none is attached. An
 * AxDfgridEventMulticaster built over the wrapper turns each control event call into the matching
 * wrapper event, with the wrapper as sender, and copies OnExecuteUserFunc results back into the
 * ref arguments.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxDFGRIDLib;
using Xunit;

public class AxDfgridTests
{
    [Fact]
    public void MembersThrowBeforeTheControlIsAttached()
    {
        using (var grid = new AxDfgrid())
        {
            // A getter, a setter and a method call all throw InvalidActiveXStateException while no
            // control is attached.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.NumRows);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.NumCols = 10);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.SetItemText(1, 1, "x"));
        }
    }

    [Fact]
    public void TheSinkRaisesEachControlEventOnTheWrapper()
    {
        using (var grid = new AxDfgrid())
        {
            // Its methods are called directly, the way the control would call them.
            var sink = new AxDfgridEventMulticaster(grid);

            // With no subscriber the event is dropped.
            sink.OnClick(1, 2, "a");

            var raised = new List<string>();
            grid.OnExecuteUserFunc += (s, e) => raised.Add(Sender(s, grid) + "exec " + e.name + " " + e.funcpara + " " + e.rettype + " " + e.paranum + " " + e.paratype + " " + e.funcResult);
            grid.OnClick += (s, e) => raised.Add(Sender(s, grid) + "click " + e.row + " " + e.col + " " + e.value);
            grid.OnActivePage += (s, e) => raised.Add(Sender(s, grid) + "page " + e.nPageIndex);
            grid.OnModified += (s, e) => raised.Add(Sender(s, grid) + "modified " + e.nRow + " " + e.nCol + " " + e.m_lpszValue);
            grid.OnButtonClick += (s, e) => raised.Add(Sender(s, grid) + "button " + e.nRow + " " + e.nCol + " " + e.type + " " + e.index + " " + e.bState + " " + e.m_lpszValue);
            grid.OnDbClick += (s, e) => raised.Add(Sender(s, grid) + "dbclick " + e.nRow + " " + e.nCol + " " + e.m_lpszValue);

            int paratype = 5;
            object funcResult = 7;
            // No handler changes the ref values, so 5 and 7 come out unchanged in the exec line.
            sink.OnExecuteUserFunc("F", "p", 1, 2, ref paratype, ref funcResult);
            sink.OnClick(1, 2, "a");
            sink.OnActivePage(3);
            sink.OnModified(4, 5, "b");
            sink.OnButtonClick(6, 7, 8, 9, true, "c");
            sink.OnDbClick(10, 11, "d");

            // There is one entry per call, in call order, and each is prefixed "grid " because
            // Sender found the wrapper itself as the sender.
            Assert.Equal(new[]
            {
                "grid exec F p 1 2 5 7",
                "grid click 1 2 a",
                "grid page 3",
                "grid modified 4 5 b",
                "grid button 6 7 8 9 True c",
                "grid dbclick 10 11 d",
            }, raised);
        }
    }

    [Fact]
    public void UserFunctionResultsGoBackToTheControl()
    {
        using (var grid = new AxDfgrid())
        {
            var sink = new AxDfgridEventMulticaster(grid);
            int paratype = 1;
            object funcResult = "old";

            sink.OnExecuteUserFunc("F", "p", 1, 2, ref paratype, ref funcResult);
            // With no subscriber nothing is written back, so the ref variables keep 1 and "old".
            Assert.Equal(1, paratype);
            Assert.Equal("old", funcResult);

            grid.OnExecuteUserFunc += (s, e) =>
            {
                e.paratype = 2;
                e.funcResult = 42.5;
            };
            sink.OnExecuteUserFunc("F", "p", 1, 2, ref paratype, ref funcResult);
            // The handler's writes to e reach the caller: paratype becomes 2 and funcResult
            // becomes 42.5.
            Assert.Equal(2, paratype);
            Assert.Equal(42.5, funcResult);
        }
    }

    static string Sender(object sender, AxDfgrid grid)
    {
        // This is a reference comparison between the sender and the wrapper.
        return sender == grid ? "grid " : "other ";
    }
}
