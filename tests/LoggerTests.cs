/*
 * Drives Form1 end to end through the shared fixture. Each test sets controls before the port
 * opens, sends lines through the scripted caliper, and checks the rows of dataGridView1, the
 * counters in the first row of dataGridView2 and the labels of helper forms reached by reflection.
 * Each table row holds eight cell strings. By the assertions, cell 1 is the reading and cell 2 its
 * unit. Cells 3 and 4 hold sampler and Select Data values, cell 5 readings after S, and cells 6
 * and 7 readings past min and MAX.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Caliper_Timing_Data;
using Xunit;
using static App;

public class LoggerTests : IDisposable
{
    readonly App app;
    Form1 form;

    public LoggerTests(App app)
    {
        this.app = app;
    }

    public void Dispose() => app.Run(() => form.Dispose());

    string[] CountRow() => app.Run(() => Find<DataGridView>(form, "dataGridView2").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());

    [Fact]
    public void Start_lists_the_caliper_port_and_opening_it_connects()
    {
        // Clears textBox_time first; only the status text " Connected ", spaces included, is
        // checked.
        form = app.Start(f => Find<TextBox>(f, "textBox_time").Text = "");
        app.Open(form);
        Assert.Equal(" Connected ", app.Run(() => Find<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabel_connect"].Text));
    }

    [Fact]
    public void Readings_fill_the_table_in_their_unit_and_a_line_that_is_no_number_gives_NAN()
    {
        form = app.Start(f => Find<CheckBox>(f, "checkBox_received").Checked = true);
        app.Open(form);
        app.Send("12.345mm", "-0.4860in", "S", "7.5mm", "abc");
        string[][] rows = app.Rows(form, 4);
        Assert.Equal(new[] { "1", "12.345", "mm", "", "", "", "", "" }, rows[0]);
        Assert.Equal(new[] { "2", "-0.48600", "in", "", "", "", "", "" }, rows[1]);
        // mm values get three decimals and inch values five, so 7.5mm becomes 7.500 and -0.4860in
        // becomes -0.48600; the S reading is copied to cell 5.
        Assert.Equal(new[] { "3", "7.500", "mm", "", "", "7.500", "", "" }, rows[2]);
        // A line that is not a number gives NAN and no unit.
        Assert.Equal(new[] { "4", "NAN", "", "", "", "", "", "" }, rows[3]);
        // The counter row totals 4 readings with one after S; "---" sits under the unit column.
        Assert.Equal(new[] { "Count :", "4", "---", "0", "0", "1", "0", "0" }, CountRow());
    }

    [Fact]
    public void Sampler_takes_the_reading_after_its_tick_and_Select_Data_the_next_one()
    {
        form = app.Start(f =>
        {
            Find<CheckBox>(f, "checkBox_sampler").Checked = true;
            Find<TextBox>(f, "textBox_time").Text = "9999";
        });
        app.Open(form);
        app.Send("1mm");
        app.Rows(form, 1);
        app.Run(() => Find<Button>(form, "btn_select").PerformClick());
        app.Send("2mm");
        string[][] rows = app.Rows(form, 2);
        // With the sampler on, the first reading lands in cell 3 and, after btn_select, the next
        // one in cell 4, while cell 1 stays empty for both.
        Assert.Equal(new[] { "1", "", "mm", "1.000", "", "", "", "" }, rows[0]);
        Assert.Equal(new[] { "2", "", "mm", "", "2.000", "", "", "" }, rows[1]);
    }

    [Fact]
    public void Float_point_sets_the_digits_shown()
    {
        form = app.Start(f =>
        {
            Find<CheckBox>(f, "checkBox_received").Checked = true;
            Find<CheckBox>(f, "chbFloatPoint").Checked = true;
            Find<NumericUpDown>(f, "nudFloatPoint").Value = 1;
        });
        app.Open(form);
        app.Send("12.345mm");
        // nudFloatPoint 1 rounds 12.345 to one decimal, 12.3.
        Assert.Equal("12.3", app.Rows(form, 1)[0][1]);
    }

    [Fact]
    public void Comparator_counts_and_marks_readings_past_min_and_MAX_and_warns()
    {
        form = app.Start(f =>
        {
            Find<CheckBox>(f, "chb_warning").Checked = true;
            Find<TextBox>(f, "textBox1").Text = "-3";
            Find<TextBox>(f, "textBox2").Text = "-1";
        });
        app.Open(form);
        app.Send("S", "0mm", "S", "-4mm", "S", "-0.5mm");
        Form warning = Field<Form>(form, "form_wrn");
        // Waits until a reading above MAX switches the warning form to image_Up_warn; the check
        // compares image references.
        Until(() => app.Run(() => warning.BackgroundImage) == Field<Image>(form, "image_Up_warn"));
        app.Send("S", "-2mm", "S", "abc");
        string[][] rows = app.Rows(form, 5);
        Assert.Equal("≥ 0.000", rows[0][7]);
        Assert.Equal("≤ -4.000", rows[1][6]);
        Assert.Equal("≥ -0.500", rows[2][7]);
        // With min -3 and MAX -1, 0 and -0.5 are marked ≥ and -4 is marked ≤, while -2 lies inside
        // and abc is not a number, so both stay unmarked.
        Assert.All(rows.Skip(3), row => Assert.Equal(new[] { "", "" }, row.Skip(6)));
        // This gives one reading below min and two above MAX.
        Assert.Equal(new[] { "1", "2" }, CountRow().Skip(6));
        // label8 and label9 end up with the most extreme readings, -4 below and 0 above.
        Assert.Equal("-4.000 mm", app.Run(() => Find<Label>(form, "label8").Text));
        Assert.Equal("0.000 mm", app.Run(() => Find<Label>(form, "label9").Text));
    }

    [Fact]
    public void Axial_limits_are_the_center_plus_and_minus_the_swing()
    {
        form = app.Start(f =>
        {
            Find<CheckBox>(f, "chb_Axial").Checked = true;
            Find<TextBox>(f, "textBox1").Text = "±0.5";
            Find<TextBox>(f, "textBox2").Text = "10";
        });
        app.Open(form);
        app.Send("S", "0mm", "S", "9.4mm", "S", "10.6mm", "S", "10mm");
        app.Rows(form, 4);
        // Center 10 with swing ±0.5 gives limits 9.5 and 10.5: 0 and 9.4 fall below, 10.6 lies
        // above and 10 inside, giving counts 2 and 1.
        Assert.Equal(new[] { "2", "1" }, CountRow().Skip(6));
        Assert.Equal(new[] { "0.000 mm", "10.600 mm" }, app.Run(() => new[] { Find<Label>(form, "label8").Text, Find<Label>(form, "label9").Text }));
    }

    [Fact]
    public void Inch_limits_typed_the_wrong_way_round_are_swapped_and_compared_in_mm()
    {
        form = app.Start(f =>
        {
            Find<ComboBox>(f, "comboBox_unit").SelectedItem = " inch";
            Find<TextBox>(f, "textBox1").Text = "0.5";
            Find<TextBox>(f, "textBox2").Text = "0.4";
        });
        app.Open(form);
        // The swap happens when the port opens, leaving min 0.4 and MAX 0.5 inch.
        Assert.Equal(new[] { "0.4", "0.5" }, app.Run(() => new[] { Find<TextBox>(form, "textBox1").Text, Find<TextBox>(form, "textBox2").Text }));
        app.Send("S", "12mm", "S", "0.5200in", "S", "9mm");
        string[][] rows = app.Rows(form, 3);
        // The limits become 10.16 and 12.7 mm, so 12 mm is inside, 0.52 in (13.208 mm) is above
        // and 9 mm is below.
        Assert.Equal(new[] { "", "" }, rows[0].Skip(6));
        Assert.Equal("≥ 0.52000", rows[1][7]);
        Assert.Equal("≤ 9.000", rows[2][6]);
    }

    [Fact]
    public void Large_display_shows_the_selected_reading_in_its_unit()
    {
        form = app.Start();
        app.Open(form);
        app.Send("S", "-0.4860in");
        app.Rows(form, 1);
        // The reading after S appears with five inch decimals and its unit.
        Assert.Equal("-0.48600 in", app.Run(() => Find<Label>(Field<Form>(form, "frm_large_display"), "label1").Text));
    }

    [Fact]
    public void Statistic_shows_number_average_lowest_and_highest_of_the_selected_data()
    {
        form = app.Start();
        app.Open(form);
        app.Send("S", "0mm", "7mm", "S", "4mm", "S", "abc");
        app.Rows(form, 3);
        Form_Statistic statistic = Field<Form_Statistic>(form, "form_statistic");
        // Only the two numeric readings that follow an S, 0 and 4, are counted, giving average 2,
        // lowest 0 and highest 4; 7 has no S and abc is not a number.
        Assert.Equal(new[] { "2", "2", "0", "4" }, app.Run(() => new[] { statistic.label_num_selected_data.Text, statistic.label_avrg_selected_data.Text, statistic.label_lowest_selected_data.Text, statistic.label_highest_selected_data.Text }));
    }
}
