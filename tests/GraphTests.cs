/*
 * Checks Form_Graph as Form1 drives it. Each test opens a fresh Form1 with chB_Graph checked,
 * takes its frm_graph field by reflection, opens the scripted port and sends lines. Chart points,
 * the three statistic labels and the limit strip lines are then read back on the UI thread. The
 * tests cover the Online and Selective sources, limit lines from textBox1 and textBox2, and the
 * graph window's Open button and New item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Caliper_Timing_Data;
using Xunit;
using static App;

public class GraphTests : IDisposable
{
    readonly App app;
    Form1 form;
    Form_Graph graph;

    public GraphTests(App app)
    {
        this.app = app;
    }

    /// <summary>
    /// xUnit builds a new instance of this class for each test, so each test's Form1 is disposed
    /// here on the UI thread.
    /// </summary>
    public void Dispose() => app.Run(() => form.Dispose());

    void Start(Action<Form1> setup = null)
    {
        form = app.Start(f =>
        {
            Find<CheckBox>(f, "chB_Graph").Checked = true;
            setup?.Invoke(f);
        });
        graph = Field<Form_Graph>(form, "frm_graph");
        app.Open(form);
    }

    /// <summary>
    /// Reads the Y values straight from Series[0] in plotted order.
    /// </summary>
    double[] Points() => app.Run(() => Find<Chart>(graph, "chart1").Series[0].Points.Select(p => p.YValues[0]).ToArray());

    string[] Labels() => app.Run(() => new[] { Find<Label>(graph, "label_lowest").Text, Find<Label>(graph, "label_highest").Text, Find<Label>(graph, "label_average").Text });

    double[] LimitLines() => app.Run(() => Find<Chart>(graph, "chart1").ChartAreas[0].AxisY.StripLines.Select(l => l.IntervalOffset).ToArray());

    [Fact]
    public void Online_draws_every_reading_from_the_tick_of_Graph_with_lowest_highest_and_average()
    {
        Start(f => Find<CheckBox>(f, "chB_Graph").Checked = false);
        app.Send("S", "9mm");
        app.Rows(form, 1);
        app.Run(() => Find<CheckBox>(form, "chB_Graph").Checked = true);
        app.Send("0mm", "S", "3mm", "abc", "S", "2mm");
        app.Rows(form, 3);
        // Online plots every numeric reading after the box is ticked, with or without an S before
        // it, and skips abc; the average (0 + 3 + 2) / 3 shows as 1.66667.
        Assert.Equal(new[] { 0.0, 3.0, 2.0 }, Points());
        Assert.Equal(new[] { "0", "3", "1.66667" }, Labels());
        Assert.Equal("mm", app.Run(() => Find<Chart>(graph, "chart1").ChartAreas[0].AxisY.Title));
    }

    [Fact]
    public void Selective_draws_only_the_selected_readings()
    {
        // Clicking the context-menu twin must also check the main-menu Selective item, as the next
        // line asserts.
        Start(f => Field<Form_Graph>(f, "frm_graph").selectiveToolStripMenuItem1.PerformClick());
        Assert.Equal(new[] { false, true, false, true }, app.Run(() => new[] { graph.onlineToolStripMenuItem.Checked, graph.selectiveToolStripMenuItem.Checked, graph.onlineToolStripMenuItem1.Checked, graph.selectiveToolStripMenuItem1.Checked }));
        app.Send("1mm", "S", "3mm", "2mm", "S", "5mm");
        app.Rows(form, 2);
        // Only the readings that follow an S, 3 and 5, are plotted, giving lowest 3, highest 5 and
        // average 4.
        Assert.Equal(new[] { 3.0, 5.0 }, Points());
        Assert.Equal(new[] { "3", "5", "4" }, Labels());
    }

    [Fact]
    public void Min_and_MAX_reach_the_limit_lines_when_the_port_opens()
    {
        Start(f =>
        {
            Find<TextBox>(f, "textBox1").Text = "10.5";
            Find<TextBox>(f, "textBox2").Text = "15.25";
        });
        // MAX comes first, then min, the order in which chart_limit_range adds the red and orange
        // lines.
        Assert.Equal(new[] { 15.25, 10.5 }, LimitLines());
    }

    [Fact]
    public void MAX_alone_reaches_its_limit_line()
    {
        Start(f => Find<TextBox>(f, "textBox2").Text = "15");
        // The min box is left empty, and the test expects its line at -10000.
        Assert.Equal(new[] { 15.0, -10000.0 }, LimitLines());
    }

    [Fact]
    public void Close_in_the_graph_window_then_New_empties_the_series_and_the_table()
    {
        Start();
        app.Send("S", "1mm");
        app.Rows(form, 1);
        // Clicking the graph's button while connected closes the port and puts the caption back to
        // Open.
        app.Run(() => graph.button_open_port.PerformClick());
        Assert.Equal("Open", app.Run(() => graph.button_open_port.Text));
        // New clears the chart, resets the labels to 0 and empties Form1's table; after reopening,
        // two fresh readings average (2.5 + 4.5) / 2 = 3.5, proving the statistics restarted.
        app.Run(() => graph.newToolStripMenuItem.PerformClick());
        Assert.Empty(Points());
        Assert.Equal(new[] { "0", "0", "0" }, Labels());
        Assert.Empty(app.Rows(form, 0));
        app.Run(() => graph.button_open_port.PerformClick());
        app.Send("2.5mm", "4.5mm");
        Until(() => Points().Length == 2);
        Assert.Equal("3.5", Labels()[2]);
    }
}
