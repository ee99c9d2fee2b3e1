/*
 * Main window of a serial-port data logger. It opens a chosen COM port, turns each
 * carriage-return-terminated line from the instrument into a reading in mm or inches, and logs it
 * as rows in dataGridView1 according to the armed triggers: every reading, a periodic sampler
 * timer, the Select Data button, or an 'S' line from the device. Lines pass from
 * serialPort1_DataReceived on the port's thread, through Invoke, to DisplayText on the UI thread.
 * DisplayText compares each reading with min/MAX or center±swing limits that limited keeps in
 * millimetres, raises the warning window and sounds, and feeds the graph, statistics and
 * large-display forms. Shared fields such as StrReceive, the trigger flags and the per-category
 * counters link these steps, and each reading clears the flags. The grid is written through Excel
 * automation on demand, by a timed auto-save that also starts a new session, and at close when the
 * user chooses to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using System.Text.RegularExpressions;


namespace Caliper_Timing_Data
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Supplies the Persian month, day and year used in the auto-save folder names.
        /// </summary>
        System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
        Statistic stts = new Statistic();

        /// <summary>
        /// Child windows are created once and reused; their closing handlers cancel the close and
        /// hide them, so each instance lives as long as this form.
        /// </summary>
        Form_warning form_wrn = new Form_warning();
        Form_Statistic form_statistic = new Form_Statistic();
        Form_Graph frm_graph = new Form_Graph();
        Form_Chart frm_chart = new Form_Chart();
        Form_Display frm_large_display = new Form_Display();

        /// <summary>
        /// Image.FromFile runs while Form1 is being constructed, so these files under the startup
        /// folder's Image directory must exist or construction throws.
        /// </summary>
        Image image_Up_warn         = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Up_Arrow.png"));
        Image image_Down_warn       = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Down_Arrow.png"));
        /// <summary>
        /// Tones for out-of-range readings. Only the path is stored here; a missing file shows up
        /// when Play is called inside the try of the alarm methods.
        /// </summary>
        SoundPlayer simpleSound_Up_warn = new SoundPlayer(Path.Combine(Application.StartupPath, "Sound", "600.wav"));
        SoundPlayer simpleSound_Down_warn = new SoundPlayer(Path.Combine(Application.StartupPath, "Sound", "440.wav"));

        /// <summary>
        /// Grid kept in memory that collects one value per triggered row after its "Numbers" first
        /// row; New clears and rebuilds it.
        /// </summary>
        DataGridView dgv = new DataGridView();

        /// <summary>
        /// Sampler timer, static because its callback timer1_callback is static. The callback runs
        /// on a thread-pool thread and only sets the static timer flag, which DisplayText reads and
        /// clears on the UI thread.
        /// </summary>
        static System.Threading.Timer TTimer;
        /// <summary>
        /// Last line read by serialPort1_DataReceived. DisplayText rewrites it in place into the
        /// formatted reading, or "NAN", before it is logged.
        /// </summary>
        private string StrReceive;
        /// <summary>
        /// Start and end times that make up each auto-save file name.
        /// </summary>
        private string _time1;
        private string _time2; 
        private string save_file;
        private string auto_save_file;
        private string Filename;
        private string Filename_date;
        private string d;
        private string M;
        private string baud_rate = "9600";
        /// <summary>
        /// Cell text for the current reading in each logging column. DisplayText fills only the
        /// columns whose trigger applied, adds the row and then resets all of them to empty, so
        /// columns without a trigger stay blank.
        /// </summary>
        private string _received;
        private string _timer;
        private string _slc_data;
        private string _slc_key;
        private string _min_;
        private string _MAX;

        /// <summary>
        /// Running row number for the log; __min and __MAX count readings below and above the
        /// limits for the counts row.
        /// </summary>
        private int i;
        private int __min;
        private int __MAX;
        private int _selected_num;
        /// <summary>
        /// Counts of readings logged as received, sampler, selected data and select key.
        /// Form1_Closing asks whether to save when any of them exceeds 1.
        /// </summary>
        private int _r;
        private int _t;
        private int _sd;
        private int _sk;
        /// <summary>
        /// Seconds elapsed in the current auto-save period, advanced once per timer2_auto_save
        /// tick.
        /// </summary>
        private int num_auto_save = 1;

        /// <summary>
        /// Record lowest and highest out-of-range readings shown in label8 and label9, kept in the
        /// reading's own unit; a label text of "0" marks the record as unset.
        /// </summary>
        private double min_min;
        private double MAX_MAX;
        /// <summary>
        /// Comparator limits. After limited runs, lim_min_m and lim_max_m are in millimetres and
        /// are what DisplayText compares against; the _i pair is the typed value divided by 25.4.
        /// </summary>
        private double lim_min_i;
        private double lim_max_i;
        private double lim_min_m;
        private double lim_max_m;
        /// <summary>
        /// Millimetres per inch, set from the unit combo. DisplayText declares a local of the same
        /// name, so this field does not feed the limit checks there.
        /// </summary>
        private double dbl_unit = 25.4;

        const int setup_time = 10001;
        /// <summary>
        /// False once a row is logged; true after a successful save or when the user declines to
        /// save. Form1_Closing uses it to decide whether to prompt.
        /// </summary>
        bool save = false;
        /// <summary>
        /// Sampler flag, set by timer1_callback and cleared after each reading. Only the first
        /// reading after a tick is logged as a sampler value, and several ticks before one reading
        /// collapse into one.
        /// </summary>
        static bool timer = false;
        /// <summary>
        /// selected is set by the Select Data button and selecte_key by an incoming line containing
        /// 'S'; each flag marks just the next reading.
        /// </summary>
        bool selected = false;
        bool alarm__min= false;
        bool alarm__max = false;
        bool selecte_key = false;
        bool _warning = false;
        public bool statistic_state = false;
        /// <summary>
        /// True when the latest reading carried no 'i' unit marker; passed to the graph and the
        /// large display with each value.
        /// </summary>
        bool mm_unit = true;

        private double graf_input_val;
        public bool GraphIsShow = false;

        /// <summary>
        /// Indices of the file format combo items. Plus one, they are the
        /// SaveFileDialog.FilterIndex values, because the filter lists .xls, .csv and .txt in the
        /// same order.
        /// </summary>
        private const int xls = 0;
        private const int csv = 1;
        private const int txt = 2;
        /// <summary>
        /// Excel formats handed to Workbook.SaveAs for the three choices.
        /// </summary>
        Microsoft.Office.Interop.Excel.XlFileFormat _xls = Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal;
        Microsoft.Office.Interop.Excel.XlFileFormat _csv = Microsoft.Office.Interop.Excel.XlFileFormat.xlCSVWindows;
        Microsoft.Office.Interop.Excel.XlFileFormat _txt = Microsoft.Office.Interop.Excel.XlFileFormat.xlTextWindows;

        /// <summary>
        /// Sampler period in milliseconds: the textBox_time seconds multiplied by 1000.
        /// </summary>
        static int ttimer_value;
        /// <summary>
        /// sndr, _cr and _fce are passed when menu items call the closing handlers directly. _cr is
        /// the default CloseReason value (None), and _fce is built with Cancel already true.
        /// </summary>
        object sndr;
        static CloseReason _cr = new CloseReason();
        FormClosingEventArgs _fce = new FormClosingEventArgs(_cr, true);

        /// <summary>
        /// Running count, average, highest and lowest of every numeric reading plotted in Online
        /// graph mode; reset by New.
        /// </summary>
        int all_input_data_number;
        double avrg_all_input_data;
        double highest_all_input;
        double lowest_all_input;
        /// <summary>
        /// Set when the current reading was taken by the sampler, selected-data or select-key
        /// trigger. DisplayText clears it and then updates the statistics and the large display.
        /// </summary>
        public static bool bool_selected_data = false;
        /// <summary>
        /// Running statistics of triggered readings only, maintained by statistic_form_panel2 and
        /// cleared by New; input_slcd_data holds the latest such value.
        /// </summary>
        int count_slcd_data;
        double dbl_avrg_slcd_data;
        double lowest_slcd_data;
        double highest_slcd_data;
        public double input_slcd_data;

        /// <summary>
        /// Designer setup runs first, then the child-form events are wired to this form.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            other_form_events();
        }

        /// <summary>
        /// Routes the child forms back to this form. Closing the graph, large display or warning
        /// window is cancelled and turned into hiding it. The graph's own Open button, Exit item
        /// and New item run this form's handlers, so both windows drive one port and one session.
        /// </summary>
        private void other_form_events()
        {
            frm_large_display.FormClosing += Frm_large_display_FormClosing;
            frm_graph.FormClosing += Form_graph_FormClosing;
            frm_graph.exitToolStripMenuItem.Click += Form_graphFormClosing;
            frm_graph.button_open_port.Click += button_open_port_Click;
            frm_graph.newToolStripMenuItem.Click += newToolStripMenuItem_Click;
            form_wrn.FormClosing += Form_Warning_FormClosing;
        }

        //**************************************************************************foram and graph
        void warning_alarm_min()
        {
            // When the warning window is on, it shows the down arrow, and timer_warn_frm clears
            // the image on its first tick 500 ms later. The tone plays only when the smaller alarm
            // is enabled. Any exception, such as a missing sound file, is swallowed so logging
            // continues.
            try
            {
                if (_warning)
                {
                    form_wrn.BackgroundImage = image_Down_warn;
                    timer_warn_frm.Interval = 500;
                    timer_warn_frm.Enabled = true;
                    timer_warn_frm.Start();
                }
                if (alarm__min)
                {
                    simpleSound_Down_warn.Play();
                }
            }
            catch { }
        }

        /// <summary>
        /// Counterpart of warning_alarm_min for readings above the maximum, using the up arrow and
        /// the other tone.
        /// </summary>
        void warning_alarm_max()
        {
            try
            {
                if (_warning)
                {
                    form_wrn.BackgroundImage = image_Up_warn;
                    timer_warn_frm.Interval = 500;
                    timer_warn_frm.Enabled = true;
                    timer_warn_frm.Start();
                }
                if (alarm__max)
                {
                    simpleSound_Up_warn.Play();
                }
            }
            catch { }
        }

        private void ChB_minValAlarm_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Less than\rminimum Value\rAlarm", ChB_minValAlarm, 0, 15);
        }
        private void ChB_minValAlarm_MouseLeave(object sender, EventArgs e)
        {
            // Toggling Active hides the tooltip opened by the hover handler and keeps it usable
            // for the next hover; the other MouseLeave handlers use the same pair.
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        /// <summary>
        /// Keeps alarm__min and the Tools menu item in step with the checkbox. The menu item's
        /// handler sets this checkbox, which runs this handler again with the same values.
        /// </summary>
        private void ChB_minValAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_minValAlarm.Checked)
            {
                alarm__min = true;
                smallerThanMinimumToolStripMenuItem.Checked = true;
                smallerThanMinimumToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                alarm__min = false;
                smallerThanMinimumToolStripMenuItem.Checked = false;
                smallerThanMinimumToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Flips the current menu state. Setting ChB_minValAlarm also raises
        /// ChB_minValAlarm_CheckedChanged, which writes the same values a second time.
        /// </summary>
        private void smallerThanMinimumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (smallerThanMinimumToolStripMenuItem.Checked)
            {
                alarm__min = false;
                ChB_minValAlarm.Checked = false;
                smallerThanMinimumToolStripMenuItem.Checked = false;
                smallerThanMinimumToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            else
            {
                alarm__min = true;
                ChB_minValAlarm.Checked = true;
                smallerThanMinimumToolStripMenuItem.Checked = true;
                smallerThanMinimumToolStripMenuItem.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Same toggle as the smaller-alarm item, applied to alarm__max and ChB_maxValAlarm.
        /// </summary>
        private void lARGERThanMaximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lARGERThanMaximumToolStripMenuItem.Checked)
            {
                alarm__max = false;
                ChB_maxValAlarm.Checked = false;
                lARGERThanMaximumToolStripMenuItem.Checked = false;
                lARGERThanMaximumToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            else
            {
                alarm__max = true;
                ChB_maxValAlarm.Checked = true;
                lARGERThanMaximumToolStripMenuItem.Checked = true;
                lARGERThanMaximumToolStripMenuItem.CheckState = CheckState.Checked;
            }
        }

        private void ChB_maxValAlarm_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Greater than\rMAXIMUM Value\rAlarm", ChB_maxValAlarm, 0, 15);
        }
        private void ChB_maxValAlarm_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        private void ChB_maxValAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_maxValAlarm.Checked)
            {
                alarm__max = true;
                lARGERThanMaximumToolStripMenuItem.Checked = true;
                lARGERThanMaximumToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                alarm__max = false;
                lARGERThanMaximumToolStripMenuItem.Checked = false;
                lARGERThanMaximumToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Shows or hides the warning window and sets _warning, which the alarm methods read before
        /// flashing an arrow. The window is disabled while it is hidden.
        /// </summary>
        private void chb_warning_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chb_warning.Checked)
                {
                    warningWindowToolStripMenuItem.Checked = true;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Checked;
                    form_wrn.Show();
                    form_wrn.Enabled = true;
                    _warning = true;
                }
                else
                {
                    warningWindowToolStripMenuItem.Checked = false;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Unchecked;
                    form_wrn.Hide();
                    form_wrn.Enabled = false;
                    _warning = false;
                }
            }
            catch{}
        }

        /// <summary>
        /// Flips the menu state. The chb_warning assignment also raises chb_warning_CheckedChanged,
        /// which repeats the same show or hide.
        /// </summary>
        private void warningWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (warningWindowToolStripMenuItem.Checked)
                {
                    warningWindowToolStripMenuItem.Checked = false;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Unchecked;
                    chb_warning.Checked = false;
                    form_wrn.Hide();
                    form_wrn.Enabled = false;
                    _warning = false;
                }
                else
                {
                    warningWindowToolStripMenuItem.Checked = true;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Checked;
                    chb_warning.Checked = true;
                    form_wrn.Show();
                    form_wrn.Enabled = true;
                    _warning = true;
                }
            }
            catch { }
        }

        private void chb_warning_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Warning window", chb_warning, 0, 15);
        }

        private void chb_warning_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        /// <summary>
        /// Acts once per alarm: the first tick removes the arrow image and stops the timer, so each
        /// out-of-range reading gives a single short flash.
        /// </summary>
        private void timer_warn_frm_Tick(object sender, EventArgs e)
        {
            form_wrn.BackgroundImage = null;
            timer_warn_frm.Enabled = false;
            timer_warn_frm.Stop();
        }

        /// <summary>
        /// Clears the grey placeholder so the user types into an empty box.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "min" || textBox1.Text == "Swing")
            {
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Normalises the lower box when focus leaves it. Text with no digit reverts to the
        /// placeholder for the current mode. Any other text is rebuilt with a single decimal point
        /// and the sign for the mode, then reparsed.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                string tB1 = textBox1.Text;
                // Text with no digit, such as "-" or ".", counts as empty.
                if (tB1.Contains("0") == false && tB1.Contains("1") == false && tB1.Contains("2") == false &&
                    tB1.Contains("3") == false && tB1.Contains("4") == false && tB1.Contains("5") == false &&
                    tB1.Contains("6") == false && tB1.Contains("7") == false && tB1.Contains("8") == false &&
                    tB1.Contains("9") == false)
                {
                    textBox1.Text = "";
                }

                if (textBox1.Text == "")
                {
                    textBox1.Text = (chb_Axial.Checked == false) ? "min" : "Swing";
                    textBox1.ForeColor = Color.DarkGray;
                }
                else
                {
                    bool isNeg = (textBox1.Text.IndexOf('-') == 0);
                    string d = "";
                    string s = textBox1.Text;
                    // Every point is removed, then one is put back at the index of the first point
                    // in the original text. The '-' is still present at that moment, so the index
                    // lines up. Example: "-1.2.5" becomes "-125", then "-1.25", and removing the
                    // sign below leaves "1.25".
                    foreach (string r in new string[] { "." })
                        s = s.Replace(r, string.Empty);
                    if (textBox1.Text.Contains("."))
                        s = s.Insert(textBox1.Text.IndexOf('.'), ".");
                    foreach (string r in new string[] { "-", "±" })
                        s = s.Replace(r, string.Empty);
                    // Axial mode always prefixes '±' because the box then holds a swing; in
                    // min/MAX mode a leading '-' is restored.
                    if (chb_Axial.Checked == true)
                        d = "±";
                    else if (!chb_Axial.Checked && isNeg)
                        d = "-";
                    else d = "";
                    // The round trip through float drops leading zeros and surplus points, e.g.
                    // "007.50" becomes "7.5". A swing above 1000 is capped at "1000". Text that
                    // fails to parse stays as typed, through the catch.
                    float value1 = (Convert.ToSingle(s));
                    s = value1.ToString();
                    if (chb_Axial.Checked && value1 > 1000)
                        s = "1000";

                    d = d + s;
                    textBox1.Text = d;
                    textBox1.ForeColor = SystemColors.ControlText;
                }
            }
            catch { }
        }

        /// <summary>
        /// Keys that pass are digits, '.', backspace and, outside axial mode, '-', so a swing
        /// cannot be typed as negative.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (chb_Axial.Checked == false)
            {
                if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != 0x08))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (((e.KeyChar < '0') || (e.KeyChar > '9')))
                {
                    if (e.KeyChar != '.' && e.KeyChar != 0x08)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Swallows keys while Ctrl or Shift is held. Together with ShortcutsEnabled being turned
        /// off on mouse down, this keeps paste routes away so text enters only through the KeyPress
        /// filter.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                e.Handled = true;
            }
            if (Control.ModifierKeys == Keys.Insert)
            {
                e.Handled = true;
            }
            if (Control.ModifierKeys == Keys.Shift)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turns off the box's shortcut keys and context menu once it is clicked.
        /// </summary>
        private void textBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.textBox1.ShortcutsEnabled = false;
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            if (textBox2.Text == "MAX" || textBox2.Text == "Center")
            {
                textBox2.Text = "";
            }
        }

        /// <summary>
        /// Upper-box counterpart of textBox1_Leave. The point handling is the same, but the sign is
        /// kept in both modes and there is no cap, since the box holds either a maximum or a
        /// center.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            try
            {
                string tB2 = textBox2.Text;
                if (tB2.Contains("0") == false && tB2.Contains("1") == false && tB2.Contains("2") == false &&
                    tB2.Contains("3") == false && tB2.Contains("4") == false && tB2.Contains("5") == false &&
                    tB2.Contains("6") == false && tB2.Contains("7") == false && tB2.Contains("8") == false &&
                    tB2.Contains("9") == false)
                {
                    textBox2.Text = "";
                }

                if (textBox2.Text == "")
                {
                    textBox2.Text = (chb_Axial.Checked == false) ? "MAX" : "Center";
                    textBox2.ForeColor = Color.WhiteSmoke;
                }
                else
                {
                    bool isNeg = (textBox2.Text.IndexOf('-') == 0);
                    string d = "";
                    string s = textBox2.Text;
                    foreach (string r in new string[] { "." })
                        s = s.Replace(r, string.Empty);
                    if (textBox2.Text.Contains("."))
                        s = s.Insert(textBox2.Text.IndexOf('.'), ".");
                    foreach (string r in new string[] { "-" })
                        s = s.Replace(r, string.Empty);
                    if (isNeg)
                        d = "-";
                    else d = "";
                    d = d + s;
                    // Example: "-.5" is reduced to ".5", prefixed back to "-.5" and parsed,
                    // leaving "-0.5".
                    textBox2.Text = Convert.ToSingle(d).ToString();
                    textBox2.ForeColor = SystemColors.ControlText;
                }
            }
            catch { }
        }

        /// <summary>
        /// Digits, '-', '.' and backspace pass; every other key is dropped.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reuses the lower box's modifier-key blocking.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            textBox1_KeyDown(sender, e);
        }

        private void textBox2_MouseDown(object sender, MouseEventArgs e)
        {
            this.textBox2.ShortcutsEnabled = false;
        }

        /// <summary>
        /// Recomputes the comparator limits from the two boxes only when en is false; with en true
        /// the body is skipped and the limits keep their values. Results go to lim_min_m and
        /// lim_max_m in millimetres and to the graph's limit lines.
        /// </summary>
        private void limited(bool en)
        {
            String tmp = "";
            float dbl = 0;
            float dbl2 = 0;
            try
            {
                if (en == false)
                {
                    if (chb_Axial.Checked == true)
                    {
                        // Axial mode needs both a swing and a center. If either is missing, both
                        // boxes revert to placeholders and the limits open to -10000 and 10000.
                        if ((textBox1.Text == "" || textBox1.Text == "Swing") ||
                            (textBox2.Text == "" || textBox2.Text == "Center"))
                        {
                            textBox1.Text = "Swing";
                            textBox2.Text = "Center";
                            lim_min_m = -10000;
                            lim_max_m = 10000;
                            frm_graph.chart_limit_range(0, 0, false);
                        }
                        else
                        {
                            dbl2 = Convert.ToSingle(textBox2.Text);
                            String tx = textBox1.Text;

                            foreach (string r in new string[] { "±" })
                                tx = tx.Replace(r, string.Empty);
                            dbl = Convert.ToSingle(tx);

                            // Example: center "10" and swing "±0.5" give a maximum of 10.5 and a
                            // minimum of 9.5.
                            lim_max_m = dbl2 + dbl;
                            lim_min_m = dbl2 - dbl;
                            frm_graph.chart_limit_range(lim_max_m, lim_min_m, true);
                        }
                    }
                    else
                    {
                        // An unset bound becomes -10000 or 10000, so that side acts as an open
                        // end.
                        lim_min_m = (textBox1.Text == "" || textBox1.Text == "min") ? -10000 : Convert.ToSingle(textBox1.Text);
                        lim_max_m = (textBox2.Text == "" || textBox2.Text == "MAX") ? 10000 : Convert.ToSingle(textBox2.Text);

                        // The graph gets limit values only for the bounds the user set. With
                        // neither bound set, it is called with false.
                        if ((textBox1.Text == "" || textBox1.Text == "min") && (textBox2.Text == "" || textBox2.Text == "MAX"))
                            frm_graph.chart_limit_range(0, 0, false);
                        else if ((textBox1.Text == "" || textBox1.Text == "min"))
                            frm_graph.chart_limit_range(lim_max_m, -10000, true);
                        else if ((textBox2.Text == "" || textBox2.Text == "MAX"))
                            frm_graph.chart_limit_range(10000, lim_min_m, true);
                        else
                            frm_graph.chart_limit_range(lim_max_m, lim_min_m, true);

                    }

                    // If the limits were entered in the wrong order, the two boxes swap their text
                    // and the method runs again. For example, min 5 and max 3 become min 3 and max
                    // 5.
                    if (lim_min_m > lim_max_m)
                    {
                        tmp = textBox1.Text;
                        textBox1.Text = textBox2.Text;
                        textBox2.Text = tmp;
                        limited(en);
                        return;
                    }
                    
                    // The _i pair is taken before any scaling, so it is the typed value divided by
                    // 25.4.
                    lim_min_i = lim_min_m / 25.4;
                    lim_max_i = lim_max_m / 25.4;

                    // With " inch" selected, the typed limits are inches and are scaled to
                    // millimetres: 0.5 becomes 12.7. DisplayText scales inch readings the same
                    // way, so both sides of every comparison are in mm.
                    if (comboBox_unit.Text == " inch")
                    {
                        lim_min_m = lim_min_m * 25.4;
                        lim_max_m = lim_max_m * 25.4;
                    }
                    // Rounds to three decimals away from zero; e.g. 0.3937 inch scales to 9.99998
                    // mm and is stored as 10.
                    lim_min_m = Math.Round(lim_min_m, 3, MidpointRounding.AwayFromZero);
                    lim_max_m = Math.Round(lim_max_m, 3, MidpointRounding.AwayFromZero);
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the placeholders between min/MAX and Swing/Center, discarding any typed limits.
        /// </summary>
        private void chb_Axial_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_Axial.Checked)
            {
                textBox1.Text = "Swing";
                textBox1.ForeColor = Color.DarkGray;
                textBox2.Text = "Center";
                textBox2.ForeColor = Color.WhiteSmoke;
            }
            else
            {
                textBox1.Text = "min";
                textBox1.ForeColor = Color.DarkGray;
                textBox2.Text = "MAX";
                textBox2.ForeColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Every close request goes through Form1_Closing, which may cancel it through e.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1_Closing(sender, e);
        }

        /// <summary>
        /// Returns the UI to the disconnected state. It closes the port, stops the sampler,
        /// re-enables the settings, reattaches the grid's highlight click and restarts port
        /// polling.
        /// </summary>
        private void closing()
        {
            try
            {
                // The port is closed on its own thread so the UI thread never waits on Close while
                // serialPort1_DataReceived may be blocked in Invoke, waiting for that same UI
                // thread.
                System.Threading.Thread thread_close_sp = new System.Threading.Thread(CloseSerialport);
                thread_close_sp.Start();
                // Change(-1, -1) stops the sampler without disposing it; the next open disposes it
                // and creates a new one.
                if (Form1.TTimer != null)
                    Form1.TTimer.Change(-1, -1);
                chbDTR.Enabled = true;
                toolStripStatusLabel_connect.Text = "Not Connect";
                toolStripStatusLabel_connect.BackColor = SystemColors.Control;
                toolStripStatusLabel_connect.ForeColor = SystemColors.ControlText;
                button_open_port.Text = "Open";
                comboBox_port_name.Enabled = true;
                btn_select.Enabled = false;
                saveToolStripMenuItem.Enabled = true;
                timer2_auto_save.Enabled = false;
                checkBox_received.Enabled = true;
                checkBox_sampler.Enabled = true;
                checkBox_slc_data.Enabled = true;
                checkBox_slc_key.Enabled = true;
                newToolStripMenuItem.Enabled = true;
                frm_graph.newToolStripMenuItem.Enabled = true;
                groupBox_sampler.Enabled = true;
                groupBox5.Enabled = true;
                groupBox_auto_save.Enabled = true;
                frm_graph.onlineToolStripMenuItem.Enabled = true;
                frm_graph.selectiveToolStripMenuItem.Enabled = true;
                frm_graph.onlineToolStripMenuItem1.Enabled = true;
                frm_graph.selectiveToolStripMenuItem1.Enabled = true;
                frm_graph.button_open_port.Text = "Open";

                if (textBox1.Text == "min" || textBox1.Text == "Swing" || textBox2.Text == "MAX" || textBox2.Text == "Center")
                {
                    textBox1.ForeColor = Color.DarkGray;
                    textBox2.ForeColor = Color.WhiteSmoke;
                }

                // Cell highlighting is detached while the port is open and restored here.
                dataGridView1.CellClick += dataGridView1_CellClick; ///////////////////////////
                checkBox_auto_save.Enabled = true;
                if (checkBox_auto_save.Checked)
                {
                    comboBox_auto_save.Enabled = true;
                    button_auto_save.Enabled = true;
                    comboBox_file_format.Enabled = true;
                }
                else
                {
                    comboBox_auto_save.Enabled = false;
                    button_auto_save.Enabled = false;
                    comboBox_file_format.Enabled = false;
                }
                // limited(true) leaves the limits as they are; timer3 resumes refreshing the port
                // list.
                limited(true);
                timer3.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// Runs on the thread started by closing; any exception from Close is swallowed.
        /// </summary>
        private void CloseSerialport()
        {
            try
            {
                this.serialPort1.Close();
            }
            catch{}
        }

        /// <summary>
        /// Menu exit runs the same close logic with the prebuilt _fce. If the user cancels, the
        /// method just returns and the form stays open; otherwise it disposes the form and exits.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1_Closing(sndr, _fce);
        }

        /// <summary>
        /// Decides how to quit from save and the counters. Saved data quits at once. More than one
        /// logged reading in any category prompts Yes/No/Cancel. Otherwise the program quits
        /// without asking. Each quitting branch disposes the form and calls Application.Exit, and
        /// any exception also ends in exit.
        /// </summary>
        private void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // save is set when the data was already saved or the user chose not to save.
                if (save == true)// save شده باشد
                {
                    closing();
                    timer2_auto_save.Enabled = false;
                    Form1.TTimer.Change(-1, -1);
                    timer = false;
                    timer3.Enabled = false;
                    timer9_expire.Enabled = false;
                    timer4.Enabled = false;
                    this.Dispose(true);
                    Application.Exit();
                }
                else if (!save)
                {
                    // Example: with three received rows (_r = 3) the prompt appears; with one (_r
                    // = 1) and no other counts, a later branch quits without asking.
                    if (_r > 1 || _t > 1 || _sd > 1 || _sk > 1)
                    {
                        DialogResult r = MessageBox.Show("Do you want to save?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            // Yes opens the save dialog. A cancelled dialog or a failed save
                            // leaves save false, so the close is cancelled and the program stays
                            // open.
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                save_file = saveFileDialog1.FileName;
                                save_folder(sender, e);
                            }
                            if (!save)
                            {
                                e.Cancel = true;
                                return;
                            }
                            closing();
                            this.Dispose(true);
                            Application.Exit();
                        }
                        else if (r == DialogResult.No)
                        {
                            // No quits without saving; save is set first so the checks below are
                            // skipped.
                            closing();
                            save = true;
                            this.Dispose(true);
                            Application.Exit();
                        }
                        else if (r == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                if (!save)
                {
                    // A single logged reading in any category quits without a prompt, after
                    // closing the port on a worker thread and resetting the connection status.
                    if (_r == 1 || _t == 1 || _sd == 1 || _sk == 1)
                    {
                        System.Threading.Thread thread_close_sp = new System.Threading.Thread(CloseSerialport);
                        thread_close_sp.Start();
                        toolStripStatusLabel_connect.Text = "Not Connect";
                        toolStripStatusLabel_connect.BackColor = SystemColors.Control;
                        toolStripStatusLabel_connect.ForeColor = SystemColors.ControlText;
                        button_open_port.Text = "Open";
                        comboBox_port_name.Enabled = true;
                        btn_select.Enabled = false;
                        timer3.Enabled = false;
                        this.Dispose(true);
                        Application.Exit();
                    }
                }

                if (!save)
                {
                    // With no readings logged at all, the program quits the same way.
                    if (_r == 0 && _t == 0 && _sd == 0 && _sk == 0)
                    {
                        System.Threading.Thread thread_close_sp = new System.Threading.Thread(CloseSerialport);
                        thread_close_sp.Start();
                        toolStripStatusLabel_connect.Text = "Not Connect";
                        toolStripStatusLabel_connect.BackColor = SystemColors.Control;
                        toolStripStatusLabel_connect.ForeColor = SystemColors.ControlText;
                        button_open_port.Text = "Open";
                        comboBox_port_name.Enabled = true;
                        btn_select.Enabled = false;
                        timer3.Enabled = false;
                        this.Dispose(true);
                        Application.Exit();
                    }
                }
            }
            catch (Exception)
            {
                // An exception in any branch above still ends the program.
                this.Dispose(true);
                Application.Exit();
            }
        }

        /// <summary>
        /// Cancels the graph window's close so the same instance is hidden and can be shown again;
        /// the menu toggle unchecks both the menu item and chB_Graph.
        /// </summary>
        private void Form_graph_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            graphToolStripMenuItem_Click(sender, e);
            chB_Graph_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The large display window is hidden instead of closed, and its menu check is cleared.
        /// </summary>
        private void Frm_large_display_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            toolStripMenuItem_large_display_Click(sender, e);
        }

        /// <summary>
        /// The warning window is hidden instead of closed. Menu item, checkbox and _warning are
        /// cleared through the toggle and the checkbox event it raises.
        /// </summary>
        private void Form_Warning_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            warningToolStripMenuItem_Click(sender, e);
            chB_Warning_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The graph window's Exit item arrives with plain EventArgs, so the prebuilt _fce is
        /// passed on to the closing handler.
        /// </summary>
        private void Form_graphFormClosing(object sender, EventArgs e)
        {
            Form_graph_FormClosing(sndr, _fce);
        }

        private void textBox_time_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Max Time: 9999S\r\nMin Time: 1S", textBox_time, 10, -40);
        }

        /// <summary>
        /// The seconds field accepts digits and backspace only. With MaxLength 4 the period stays
        /// within 1 to 9999 seconds, and an empty field or 0 is replaced by 1 when the port opens.
        /// </summary>
        private void textBox_time_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_time_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        /// <summary>
        /// Blocks Ctrl and Shift key combinations just as textBox1_KeyDown does.
        /// </summary>
        private void textBox_time_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                e.Handled = true;
            }
            if (Control.ModifierKeys == Keys.Insert)
            {
                e.Handled = true;
            }
            if (Control.ModifierKeys == Keys.Shift)
            {
                e.Handled = true;
            }
        }

        private void textBox_time_MouseDown(object sender, MouseEventArgs e)
        {
            this.textBox_time.ShortcutsEnabled = false;
        }

        /// <summary>
        /// Resets the smallest-value record. DisplayText reads "0" as no record yet, so the next
        /// reading below the minimum becomes the new record.
        /// </summary>
        private void label8_DoubleClick(object sender, EventArgs e)
        {
            min_min = 0;
            label8.Text = "0";
        }

        private void label8_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("The Smallest Value Recorded\rDouble Click to Reset", label8, 20, 20);
        }

        private void label8_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        /// <summary>
        /// Same reset for the largest-value record.
        /// </summary>
        private void label9_DoubleClick(object sender, EventArgs e)
        {
            MAX_MAX = 0;
            label9.Text = "0";
        }

        private void label9_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("The Largest Value Recorded\rDouble Click to Reset", label9, 20, 20);
        }

        private void label9_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            toolTip1.Active = true;
        }

        /// <summary>
        /// Initial session state: empty cells, zero counters, default baud rate, auto-save period
        /// and format, mm unit, default folders, and the date part of the auto-save folder names.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            _received = _timer = _slc_data = _slc_key = _min_ = _MAX = "";
            this.__MAX = this.__min = this._sk = this._sd = this._t = this._r = this.i = 0;
            _selected_num = 0;
            comboBox_baud_rate.Text = "9600";
            comboBox_auto_save.Text = "5";
            comboBox_file_format.Text = ".xls";
            // Start time of the first auto-save file; it is replaced when the port opens with
            // auto-save on.
            _time1 = DateTime.Now.ToString("hh-mm-ss_tt");
            comboBox_unit.Text = " mm";
            dbl_unit = 25.4;
            // Persian month and day are zero-padded to two digits, e.g. month 7 becomes "07".
            if(pc.GetMonth(DateTime.Now) < 10)
                this.M = "0" + pc.GetMonth(DateTime.Now);
            else this.M = pc.GetMonth(DateTime.Now).ToString();
            if (pc.GetDayOfMonth(DateTime.Now) < 10)
                this.d = "0" + pc.GetDayOfMonth(DateTime.Now);
            else this.d = pc.GetDayOfMonth(DateTime.Now).ToString();
            // Both default paths are built by plain concatenation onto the Desktop path.
            this.save_file = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "File Name";
            this.auto_save_file = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Indicator";
            this.Filename = ""; 
            // Folder name for the day's auto-saves: a backslash, the Gregorian date as yyyy-MM-dd,
            // a space, then the Persian year-month-day. timer2_auto_save_Tick looks for the
            // current Gregorian date in it to detect a new day.
            this.Filename_date = "\\" + DateTime.Now.ToString("yyyy-MM-dd") + " " + pc.GetYear(DateTime.Now) + "-" + M + "-" + d;
            datagridview_header_column();
            checkBox_received.Visible = true;
            checkBox_sampler.Visible = true;
            checkBox_slc_data.Visible = true;
            checkBox_slc_key.Visible = true;
            Font font1 = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            this.dataGridView1.DefaultCellStyle.Font = font1;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = font1;
            this.dataGridView2.DefaultCellStyle.Font = font1;
            
        }

        /// <summary>
        /// Sets up the three grids. dataGridView1 hides its headers, so its row 0 carries the
        /// column names. dataGridView2 holds the single counts row, and dgv gets its "Numbers"
        /// first row. Both visible grids take their column widths from fractions of dataGridView1's
        /// width, so their columns line up.
        /// </summary>
        private void datagridview_header_column()
        {
            dataGridView1.ColumnCount = 8;
            dataGridView1.Columns[0].Width = Convert.ToInt32(.095729 * dataGridView1.Size.Width);
            dataGridView1.Columns[1].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView1.Columns[2].Width = Convert.ToInt32(.061855 * dataGridView1.Size.Width);
            dataGridView1.Columns[3].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView1.Columns[4].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView1.Columns[5].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView1.Columns[6].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView1.Columns[7].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);

            // Eight columns: row number, received, unit, sampler, selected data, select key,
            // below-min text and above-MAX text; DisplayText writes every row in this order.
            String[] row = new String[] {"Number", " Received", " Unit", " Sampler", " Slc Data", " Slc Key", " min", " MAX" };
            this.dataGridView1.Rows.Add(row);
            this.dataGridView1.Columns[6].DefaultCellStyle.BackColor = Color.Yellow;
            this.dataGridView1.Columns[7].DefaultCellStyle.BackColor = Color.Tomato;
            FreezeBand(dataGridView1.Rows[0]);

            dataGridView2.ColumnCount = 8;
            dataGridView2.Columns[0].Width = Convert.ToInt32(.095729 * dataGridView1.Size.Width);
            dataGridView2.Columns[1].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView2.Columns[2].Width = Convert.ToInt32(.061855 * dataGridView1.Size.Width);
            dataGridView2.Columns[3].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView2.Columns[4].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView2.Columns[5].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView2.Columns[6].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);
            dataGridView2.Columns[7].Width = Convert.ToInt32(.129602 * dataGridView1.Size.Width);

            String[] rowcount = new String[] { "Count :", "0", " ", "0", "0", "0", "0", "0" };
            this.dataGridView2.Rows.Add(rowcount);
            this.dataGridView2.Columns[6].DefaultCellStyle.BackColor = Color.Yellow;
            this.dataGridView2.Columns[7].DefaultCellStyle.BackColor = Color.Tomato;

            // One column, filled by DisplayText with one value per triggered row.
            dgv.ColumnCount = 1;
            String[] row1 = new String[] { "Numbers"};
            dgv.Rows.Add(row1);
        }

        /// <summary>
        /// Freezing row 0 keeps the name row in place while the log scrolls; the new style replaces
        /// any style the row had before.
        /// </summary>
        private static void FreezeBand(DataGridViewBand band)
        {
            band.Frozen = true;

            // cosmetic          
            var style = new DataGridViewCellStyle();
            style.BackColor = Color.WhiteSmoke;
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// Open/Close toggle keyed on the button text. Opening configures the port, locks the
        /// settings, starts the sampler and auto-save when they are checked, and loads the limits;
        /// any failure restores the closed state. Closing goes through closing().
        /// </summary>
        private void button_open_port_Click(object sender, EventArgs e)
        {
            if (button_open_port.Text == "Open")
            {
                // Port name and baud rate come from the combos' selected items. The button is
                // enabled only once a port has been chosen.
                this.serialPort1.PortName = this.comboBox_port_name.SelectedItem.ToString();
                this.serialPort1.BaudRate = Convert.ToInt32(this.comboBox_baud_rate.SelectedItem.ToString());
                // Cell highlighting is switched off while logging and restored by closing or by
                // the failure path.
                this.dataGridView1.CellClick -= dataGridView1_CellClick;
                try
                {
                    timer3.Enabled = false;
                    // DTR follows its checkbox, which stays locked while the port is open.
                    serialPort1.DtrEnable = (chbDTR.Checked) ? true : false;
                    this.serialPort1.Open();
                    chbDTR.Enabled = false;
                    toolStripStatusLabel_connect.Text = " Connected ";
                    toolStripStatusLabel_connect.BackColor = Color.Green;
                    toolStripStatusLabel_connect.ForeColor = Color.White;
                    newToolStripMenuItem.Enabled = false;
                    frm_graph.newToolStripMenuItem.Enabled = false;
                    button_open_port.Text = "Close";
                    comboBox_port_name.Enabled = false;
                    comboBox_baud_rate.Enabled = false;
                    checkBox_received.Enabled = false;
                    checkBox_sampler.Enabled = false;
                    checkBox_slc_data.Enabled = false;
                    checkBox_slc_key.Enabled = false;
                    groupBox_sampler.Enabled = false;
                    groupBox5.Enabled = false;
                    groupBox_auto_save.Enabled = false;
                    // The sampler timer is rebuilt on every open and has no schedule until Change
                    // is called.
                    if (Form1.TTimer != null)
                        Form1.TTimer.Dispose();
                    Form1.TTimer = new System.Threading.Timer(timer1_callback);
                    if (textBox_time.Text == "" || Convert.ToInt16(textBox_time.Text) == 0)
                    {
                        textBox_time.Text = "1";
                    }
                    // Example: "5" gives 5000 ms. The short is widened to int for the
                    // multiplication, so 9999 gives 9,999,000 without overflow.
                    ttimer_value = Convert.ToInt16(textBox_time.Text) * 1000;
                    if (this.checkBox_sampler.Checked)
                    {
                        // A due time of 0 fires the first tick at once, so the first reading after
                        // opening is taken as a sampler value. With the sampler unchecked, the
                        // timer never runs.
                        Form1.TTimer.Change(0, ttimer_value);
                    }
                    timer = false;
                    if (this.checkBox_auto_save.Checked)
                    {
                        timer2_auto_save.Enabled = true;
                        _time1 = DateTime.Now.ToString("hh.mm.ss");
                    }
                    this.btn_select.Enabled = true;
                    saveToolStripMenuItem.Enabled = false;
                    frm_graph.onlineToolStripMenuItem.Enabled = false;
                    frm_graph.selectiveToolStripMenuItem.Enabled = false;
                    frm_graph.onlineToolStripMenuItem1.Enabled = false;
                    frm_graph.selectiveToolStripMenuItem1.Enabled = false;
                    frm_graph.button_open_port.Text = "Close";
                    checkBox_auto_save.Enabled = false;
                    comboBox_auto_save.Enabled = false;
                    button_auto_save.Enabled = false;
                    comboBox_file_format.Enabled = false;
                    // error_detecting reads the raw limits, then limited(false) replaces them with
                    // the computed millimetre limits.
                    error_detecting();
                    limited(false);
                    textBox1.BackColor = Color.Yellow;
                    textBox1.ForeColor = SystemColors.ControlText;
                    textBox2.BackColor = Color.Tomato;
                    textBox2.ForeColor = SystemColors.ControlText;
                }
                catch
                {
                    // The message assumes the port is busy, but any exception in the block above
                    // ends here; the steps below undo the UI changes.
                    MessageBox.Show("\"" + this.serialPort1.PortName + "\" already is open.\r\rAccess denied.", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chbDTR.Enabled = true;
                    checkBox_received.Enabled = true;
                    checkBox_sampler.Enabled = true;
                    checkBox_slc_data.Enabled = true;
                    checkBox_slc_key.Enabled = true;
                    timer3.Enabled = true;
                    toolStripStatusLabel_connect.Text = "Not Connect";
                    toolStripStatusLabel_connect.BackColor = SystemColors.Control;
                    toolStripStatusLabel_connect.ForeColor = SystemColors.ControlText;
                    frm_graph.onlineToolStripMenuItem.Enabled = true;
                    frm_graph.selectiveToolStripMenuItem.Enabled = true;
                    frm_graph.onlineToolStripMenuItem1.Enabled = true;
                    frm_graph.selectiveToolStripMenuItem1.Enabled = true;
                    frm_graph.button_open_port.Text = "Open";
                    newToolStripMenuItem.Enabled = true;
                    frm_graph.newToolStripMenuItem.Enabled = true;
                    checkBox_auto_save.Enabled = true;
                    if (checkBox_auto_save.Checked)
                    {
                        comboBox_auto_save.Enabled = true;
                        button_auto_save.Enabled = true;
                        comboBox_file_format.Enabled = true;
                    }
                    else
                    {
                        comboBox_auto_save.Enabled = false;
                        button_auto_save.Enabled = false;
                        comboBox_file_format.Enabled = false;
                    }
                    button_open_port.Text = "Open";
                    comboBox_port_name.Enabled = true;
                    timer2_auto_save.Enabled = false;
                    saveToolStripMenuItem.Enabled = true;
                    groupBox_sampler.Enabled = true;
                    groupBox5.Enabled = true;
                    groupBox_auto_save.Enabled = true;
                    if (textBox1.Text == "min" || textBox1.Text == "Swing" || textBox2.Text == "MAX" || textBox2.Text == "Center")
                    {
                        textBox1.ForeColor = Color.DarkGray;
                        textBox2.ForeColor = Color.WhiteSmoke;
                    }
                    dataGridView1.CellClick += dataGridView1_CellClick;
                    limited(true);
                }
            }
            else
            {
                closing();
            }
        }

        /// <summary>
        /// Parses the raw box text straight into the limits when it is not a placeholder. Text that
        /// does not parse, such as a '±' swing, leaves the previous limit in place.
        /// </summary>
        void error_detecting()
        {
            if (textBox1.Text != "" & textBox1.Text != "min")
            {
                try { lim_min_m = Convert.ToDouble(textBox1.Text); }
                catch{}
            }
            if (textBox2.Text != "" & textBox2.Text != "MAX")
            {
                try { lim_max_m = Convert.ToDouble(textBox2.Text); }
                catch{}
            }
        }

        /// <summary>
        /// Runs on the port's event thread. It reads up to the next carriage return, which is
        /// dropped, and hands the line to DisplayText with Invoke. Invoke waits for DisplayText to
        /// finish, so the next line is not read until StrReceive has been used. A read that exceeds
        /// the 200 ms ReadTimeout, or fails otherwise, is dropped silently.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                    StrReceive = serialPort1.ReadTo("\r");
                    this.Invoke(new EventHandler(DisplayText));
            }
            catch { }
        }

        /// <summary>
        /// Keeps only characters from the enabled classes and drops the rest. Null, blank or
        /// all-false input comes back unchanged. Example: " +12.50mm" with numerics, dashes and
        /// periods enabled returns "12.50".
        /// </summary>
        String RemoveExcept(String value, bool alphas = false, bool numerics = false, bool dashes = false, bool underlines = false, bool spaces = false, bool periods = false)
        {
            // Return back the value supplied if the value is nothing.
            if (String.IsNullOrWhiteSpace(value))
                return value;

            // Return back the value supplied if all the conditions are false with regards to the cleaning preferences.
            if (new bool[] { alphas, numerics, dashes, underlines, spaces, periods }.All(x => x == false))
                return value;

            // Generate a list of allowed characters that originated from the cleaning preferences.
            HashSet<char> whitelistChars = new HashSet<char>(new string(((alphas ? "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ" : "") +
                                                                         (numerics ? "01234567890" : "") +
                                                                         (dashes ? "-" : "") +
                                                                         (underlines ? "_" : "") +
                                                                         (periods ? "." : "") +
                                                                         (spaces ? " " : "")).ToCharArray()));

            // Return the result of all the characters avaliable in the supplied value and then build to a string after they passed our whitelisted character check.
            return value.Aggregate(new StringBuilder(), (sb, @char) => { if (whitelistChars.Contains(@char)) sb.Append(@char); return sb; }).ToString();
        }

        /// <summary>
        /// Processes one instrument line on the UI thread. A line containing 'S' only arms the
        /// select-key trigger. Any other line is parsed as a reading, formatted, checked against
        /// the limits, logged under each armed trigger and passed on to the graph, statistics and
        /// large display; then every trigger is cleared.
        /// </summary>
        private void DisplayText(object sender, EventArgs e)
        {
            string unit = "";
            double dbl = 0;
            double dbl_unit = 1;
            try
            {
                // The 'S' line itself produces no row; the reading that follows can be logged in
                // the select-key column.
                if (StrReceive.Contains('S'))
                {
                    selecte_key = true;
                }
                else
                {

                    try
                    {
                        // Validation pass: a line containing 'm' or 'i' loses its last two
                        // characters before the parse, so "12.345mm" is checked as "12.345". A
                        // line that does not parse is logged as "NAN" with no unit.
                        string value = StrReceive;
                        if (value.Contains("m") || value.Contains("i"))
                            value = StrReceive.Remove(StrReceive.Length - 2, 2);
                        Convert.ToDouble(value);
                    }
                    catch { 
                        StrReceive = "NAN";
                        unit = "";
                        dbl = double.NaN;
                        goto Crush;
                    }
                    // An 'i' marks inches. Inch readings are multiplied by the local dbl_unit
                    // (25.4) for the limit checks, and mm readings by 1.
                    if (StrReceive.Contains("i"))
                    {
                        mm_unit = false;
                        unit = "in";
                        dbl_unit = 25.4;
                    }
                    else
                    {
                        mm_unit = true;
                        unit = "mm";
                        dbl_unit =1;
                    }
                    // Strips everything except digits, '-' and '.', including the unit letters and
                    // any spaces, before the real parse.
                    StrReceive = RemoveExcept(StrReceive, false, true, true, false, false, true);
                    dbl = Convert.ToDouble(StrReceive);

                    // With Float Point checked, the reading gets 0 to 6 decimals from
                    // nudFloatPoint; otherwise it gets 3 for mm and 5 for inches. Example:
                    // 12.34567 mm shows as "12.346" by default and as "12.35" with 2 decimals.
                    if (chbFloatPoint.Checked)
                    {
                        if (nudFloatPoint.Value == 0)
                            StrReceive = dbl.ToString("0");
                        else if (nudFloatPoint.Value == 1)
                            StrReceive = dbl.ToString("0.0");
                        else if (nudFloatPoint.Value == 2)
                            StrReceive = dbl.ToString("0.00");
                        else if (nudFloatPoint.Value == 3)
                            StrReceive = dbl.ToString("0.000");
                        else if (nudFloatPoint.Value == 4)
                            StrReceive = dbl.ToString("0.0000");
                        else if (nudFloatPoint.Value == 5)
                            StrReceive = dbl.ToString("0.00000");
                        else if (nudFloatPoint.Value == 6)
                            StrReceive = dbl.ToString("0.000000");
                    }
                    else
                        // If user didn't specify a float point, use the default float point that matches the unit of measurement (mm or inches).
                        StrReceive = dbl.ToString(mm_unit ? "0.000" : "0.00000");

                // Shared tail for numeric and "NAN" readings. For "NAN", dbl is NaN, so every
                // limit comparison below is false and the graph and statistics skip it, although
                // the large display still receives it.
                Crush:
                    graf_input_val = dbl;
                    // Each armed trigger counts the reading and puts its text in that trigger's
                    // column, so one reading can fill several columns of the same row.
                    if (checkBox_received.Checked)
                    {
                        _r++;
                        _received = StrReceive;
                    }
                    // Sampler, selected-data and select-key captures also feed the selected-data
                    // statistics through bool_selected_data and input_slcd_data.
                    if (checkBox_sampler.Checked && timer)
                    {
                        _t++;
                        _timer = StrReceive;
                        bool_selected_data = true;
                        input_slcd_data = dbl;
                    }
                    if (checkBox_slc_data.Checked && selected)
                    {
                        _sd++;
                        _slc_data = StrReceive;
                        bool_selected_data = true;
                        input_slcd_data = dbl;
                    }
                    if (checkBox_slc_key.Checked && selecte_key)
                    {
                        _sk++;
                        _slc_key = StrReceive;
                        bool_selected_data = true;
                        input_slcd_data = dbl;
                    }
                    // Limits apply only to triggered readings, not to rows logged solely as
                    // received.
                    if ((checkBox_sampler.Checked && timer) || (checkBox_slc_data.Checked && selected) || (checkBox_slc_key.Checked && selecte_key))
                    {
                        // Example: an inch reading of 0.5 is tested as 12.7 against lim_min_m. A
                        // reading below the limit is counted, shown with "≤ " in the min column,
                        // and may become the new lowest record.
                        if ((mm_unit && dbl < lim_min_m)||(!mm_unit && ((dbl*dbl_unit) < lim_min_m)))
                        {
                            __min++;
                            _min_ = "≤ " + StrReceive;
                            // The record label shows the reading in its own unit; "0" means no
                            // record has been set yet.
                            if (label8.Text == "0" || dbl < min_min)
                            {
                                min_min = dbl;
                                label8.Text = StrReceive + " " + unit;
                            }
                            warning_alarm_min();
                        }

                        if ((mm_unit && dbl > lim_max_m)||(!mm_unit && ((dbl*dbl_unit) > lim_max_m)))
                        {
                            __MAX++;
                            _MAX = "≥ " + StrReceive;
                            if (label9.Text == "0" || dbl > MAX_MAX)
                            {
                                MAX_MAX = dbl;
                                label9.Text = StrReceive + " " + unit;
                            }
                            warning_alarm_max();
                        }
                    }

                    // With the graph checkbox on, Online mode plots every numeric reading and
                    // keeps running statistics over all of them; Selective plotting goes through
                    // statistic_form_panel2 instead.
                    if (chB_Graph.Checked && !double.IsNaN(dbl))
                    {
                        if (frm_graph.source == "Online")
                        {
                            try
                            {
                                all_input_data_number++;
                                avrg_all_input_data = stts.average(graf_input_val, avrg_all_input_data, all_input_data_number);
                                highest_all_input = stts._highest(graf_input_val, highest_all_input, all_input_data_number);
                                lowest_all_input = stts._lowest(graf_input_val, lowest_all_input, all_input_data_number);
                                frm_graph.line(graf_input_val, mm_unit);
                                frm_graph.biggest_label(lowest_all_input, highest_all_input, avrg_all_input_data);
                            }
                            catch { }
                        }
                    }

                    // A row is added when any trigger applies. The data is then marked unsaved and
                    // the log scrolls to the new row.
                    if (checkBox_received.Checked || (checkBox_sampler.Checked && timer) || (checkBox_slc_data.Checked && selected) || (checkBox_slc_key.Checked && selecte_key))
                    {
                        i++;
                        _selected_num++;
                        save = false;
                        this.dataGridView1.Columns[6].DefaultCellStyle.BackColor = Color.Yellow;
                        this.dataGridView1.Columns[7].DefaultCellStyle.BackColor = Color.Tomato;
                        String[] newRow = new String[] { i.ToString(), _received, unit, _timer, _slc_data, _slc_key, _min_, _MAX };
                        this.dataGridView1.Rows.Add(newRow);
                        this.dataGridView1.FirstDisplayedScrollingRowIndex = this.dataGridView1.RowCount - 1;

                        String buff = "";

                        // dgv takes one value per row, preferring the sampler value, then selected
                        // data, then select key.
                        if ((_timer != "" || _slc_data != "" || _slc_key != ""))
                        {
                            if (_timer != "")
                            {
                                buff = _timer;
                            }
                            else if (_slc_data != "")
                            {
                                buff = _slc_data;
                            }
                            else if (_slc_key != "")
                            {
                                buff = _slc_key;
                            }

                            String[] newRow1 = new String[] { buff };
                            dgv.Rows.Add(newRow1);
                        }
                    }
                    // The counts row is refreshed for every parsed line, even when no row was
                    // added.
                    dataGridView2.Rows[0].SetValues("Count :", _r, "---", _t, _sd, _sk, __min, __MAX);
                    // Clearing the cells and flags here is what makes each trigger apply to
                    // exactly one reading.
                    _received = _timer = _slc_data = _slc_key = _min_ = _MAX = "";
                    timer = selected = selecte_key = false;
                    // Only triggered readings update the statistics and the large display; a NaN
                    // reading skips the statistics but is still sent to the large display.
                    if (bool_selected_data)
                    {
                        bool_selected_data = false;
                        if (!double.IsNaN(dbl))
                            statistic_form_panel2();
                        frm_large_display.display(dbl, mm_unit);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Arms the selected-data trigger for the next reading; the button is enabled only while
        /// the port is open.
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            selected = true;
        }

        /// <summary>
        /// Choosing a port enables opening from both windows, plus the save and auto-save controls.
        /// </summary>
        private void comboBox_port_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBox_auto_save.Enabled = true;
            button_open_port.Enabled = true;
            frm_graph.button_open_port.Enabled = true;
            saveToolStripMenuItem.Enabled = true;
            if (comboBox_port_name.Text != "")
            {
                graphToolStripMenuItem.Enabled = true;
                samplingTimeToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the choice in a field; opening the port reads the combo itself.
        /// </summary>
        private void comboBox_baud_rate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.baud_rate = comboBox_baud_rate.SelectedItem.ToString();
        }

        /// <summary>
        /// Starts a new session. It clears all grids and rebuilds their first rows, zeroes
        /// counters, records, triggers and statistics, resets the auto-save counter and clears the
        /// graph. Auto-save calls it after each file it writes.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            label8.Text = "0";
            label9.Text = "0";
            // Unbinding first lets Rows.Clear run, because the rows of a data-bound grid cannot be
            // cleared directly.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            dgv.Rows.Clear();
            datagridview_header_column();
            num_auto_save = 1;
            this._r = 1;
            save = false;
            timer = false;
            selected = false;
            selecte_key = false;
            min_min = 0;
            MAX_MAX = 0;
            _received = _timer = _slc_data = _slc_key = _min_ = _MAX = "";
            this.i = this._r = this._t = this._sd = this._sk = this.__min = this.__MAX = 0;
            _selected_num = 0;
            dataGridView2.Rows[0].SetValues("Count :", _r, "", _t, _sd, _sk, __min, __MAX);
            toolStripProgressBar1.Value = 0;
            clear_statistic_selected_data();
            lowest_slcd_data = 0;
            highest_slcd_data = 0;
            dbl_avrg_slcd_data = 0;
            all_input_data_number = 0;
            avrg_all_input_data = 0;
            highest_all_input = 0;
            lowest_all_input = 0;
            frm_graph.Reset_series();
        }

        /// <summary>
        /// Thread-pool callback: sets the static flag that the next reading consumes, then
        /// reschedules with the same period.
        /// </summary>
        static void timer1_callback(object state)
        {
            timer = true;
            TTimer.Change(ttimer_value, ttimer_value);
        }

        /// <summary>
        /// Port polling, each second while the port is closed. It lists serial ports except the two
        /// registry-named ones, adds missing names when there are more ports than combo items, and
        /// removes vanished names when there are fewer. Counters are bytes, matching the 256-entry
        /// buffers.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            byte b = 0;
            byte d = 0;
            string[] available_ports = new String[256];
            string[] removed_ports = new String[256];

            // The values \Device\Serial0 and Winachsf0 under the SERIALCOMM device map are read,
            // and the port names they hold are kept out of the list. A missing value reads as null
            // and excludes nothing.
            try
            {
                //'برای حذف شماره های فیزیکال 
                String physical_port = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM", @"\Device\Serial0", null);
                String modem_port = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM", @"Winachsf0", null);

                foreach (String sp in SerialPort.GetPortNames())
                {
                    if (this.serialPort1.IsOpen == false && physical_port != sp && modem_port != sp)
                    {
                        available_ports[b] = sp;
                        b = (byte)(b + 1);
                    }
                }
                if (this.comboBox_port_name.Items.Count < b)
                {
                    for (byte i = 0; i < b; i = (byte)(i + 1))
                    {
                        if (comboBox_port_name.FindString(available_ports[i]) == -1)
                        {
                            this.comboBox_port_name.Items.Add(available_ports[i]);
                        }
                    }
                }
                else if (this.comboBox_port_name.Items.Count > b)
                {
                    // For each combo item, the inner loop scans the available ports. Reaching the
                    // last entry without a match marks the item for removal. Removal happens after
                    // the scan, so the indices stay valid while looping.
                    for (byte i = 0; i < this.comboBox_port_name.Items.Count; i = (byte)(i + 1))
                    {
                        for (byte j = 0; j < b; j = (byte)(j + 1))
                        {
                            if (this.comboBox_port_name.Items[i].ToString() != available_ports[j])
                            {
                                if (j == b - 1)
                                {
                                    removed_ports[d] = this.comboBox_port_name.Items[i].ToString();
                                    d = (byte)(d + 1);
                                }
                            }
                            else break;
                        }
                    }

                    for (byte r = 0; r < d; r = (byte)(r + 1))
                        this.comboBox_port_name.Items.Remove(removed_ports[r]);
                }
            }
            catch { }
        }

        /// <summary>
        /// The decimals selector can be used only while Float Point is checked.
        /// </summary>
        void chbFloatPoint_CheckedChanged(object sender, EventArgs e)
        {
            nudFloatPoint.Enabled = chbFloatPoint.Checked;
        }

        /// <summary>
        /// Hands a fixed web address to the shell to open.
        /// </summary>
        private void WebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// The sampler period can be edited only while the sampler is checked.
        /// </summary>
        private void checkBox_sampler_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox_sampler.Enabled = checkBox_sampler.Checked ? true : false;
        }

        /// <summary>
        /// Menu toggle for the graph window; setting chB_Graph raises chB_Graph_CheckedChanged,
        /// which applies the same state.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (graphToolStripMenuItem.Checked)
                {
                    graphToolStripMenuItem.Checked = false;
                    graphToolStripMenuItem.CheckState = CheckState.Unchecked;
                    chB_Graph.Checked = false;
                    chB_Graph.CheckState = CheckState.Unchecked;
                    frm_graph.Hide();
                    frm_graph.Enabled = false;
                }
                else if (!graphToolStripMenuItem.Checked)
                {
                    graphToolStripMenuItem.Checked = true;
                    graphToolStripMenuItem.CheckState = CheckState.Checked;
                    chB_Graph.Checked = true;
                    chB_Graph.CheckState = CheckState.Checked;
                    frm_graph.Show();
                    frm_graph.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the checkbox state to the menu item and the graph window. The assignments to
        /// chB_Graph repeat its current value, so they raise no new event.
        /// </summary>
        private void chB_Graph_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chB_Graph.Checked)
                {
                    chB_Graph.Checked = true;
                    chB_Graph.CheckState = CheckState.Checked;
                    graphToolStripMenuItem.Checked = true;
                    graphToolStripMenuItem.CheckState = CheckState.Checked;
                    frm_graph.Show();
                    frm_graph.Enabled = true;
                }
                else
                {
                    chB_Graph.Checked = false;
                    chB_Graph.CheckState = CheckState.Unchecked;
                    graphToolStripMenuItem.Checked = false;
                    graphToolStripMenuItem.CheckState = CheckState.Unchecked;
                    frm_graph.Hide();
                    frm_graph.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggle used when the user closes the warning window. The chb_warning change also updates
        /// _warning through chb_warning_CheckedChanged.
        /// </summary>
        private void warningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (warningWindowToolStripMenuItem.Checked)
                {
                    warningWindowToolStripMenuItem.Checked = false;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Unchecked;
                    chb_warning.Checked = false;
                    chb_warning.CheckState = CheckState.Unchecked;
                    form_wrn.Hide();
                    form_wrn.Enabled = false;
                }
                else
                {
                    warningWindowToolStripMenuItem.Checked = true;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Checked;
                    chb_warning.Checked = true;
                    chb_warning.CheckState = CheckState.Checked;
                    form_wrn.Show();
                    form_wrn.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs after warningToolStripMenuItem_Click when the warning window is closed, aligning
        /// menu item and window with the checkbox.
        /// </summary>
        private void chB_Warning_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chb_warning.Checked)
                {
                    chb_warning.Checked = true;
                    chb_warning.CheckState = CheckState.Checked;
                    warningWindowToolStripMenuItem.Checked = true;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Checked;
                    form_wrn.Show();
                    form_wrn.Enabled = true;
                }
                else 
                {
                    chb_warning.Checked = false;
                    chb_warning.CheckState = CheckState.Unchecked;
                    warningWindowToolStripMenuItem.Checked = false;
                    warningWindowToolStripMenuItem.CheckState = CheckState.Unchecked;
                    form_wrn.Hide();
                    form_wrn.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// The field follows the unit combo, and the limits are recomputed because their millimetre
        /// values depend on the unit.
        /// </summary>
        private void comboBox_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbl_unit = (comboBox_unit.Text == " mm") ? 25.4 : 1;
            statistic_form_panel1();
        }

        /// <summary>
        /// Recomputes the limits and shows the statistics window; statistic_state records that it
        /// has been opened.
        /// </summary>
        private void statisticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                statistic_form_panel1();
                form_statistic.Enabled = true;
                form_statistic.Show();
                statistic_state=true;
            }
            catch { }
        }

        public bool Bool_selected_data
        {
            get { return bool_selected_data; }
            set { bool_selected_data = value; }
        }

        /// <summary>
        /// Recomputes the comparator limits; called on a unit change and before the statistics
        /// window is shown.
        /// </summary>
        void statistic_form_panel1()
        {
            limited(false);
        }

        /// <summary>
        /// Adds the latest triggered reading to the selected-data statistics through stts and shows
        /// them in the statistics window. In Selective mode it also plots the reading.
        /// </summary>
        void statistic_form_panel2()
        {
            //selected data
            count_slcd_data++;
            dbl_avrg_slcd_data = stts.average(input_slcd_data, dbl_avrg_slcd_data, count_slcd_data);
            lowest_slcd_data = stts._lowest(input_slcd_data, lowest_slcd_data, count_slcd_data);
            highest_slcd_data = stts._highest(input_slcd_data, highest_slcd_data, count_slcd_data);
            form_statistic.label_num_selected_data.Text = count_slcd_data.ToString();
            form_statistic.label_avrg_selected_data.Text = dbl_avrg_slcd_data.ToString();
            form_statistic.label_lowest_selected_data.Text = lowest_slcd_data.ToString();
            form_statistic.label_highest_selected_data.Text = highest_slcd_data.ToString();
            if (frm_graph.source == "Selective")
            {
                graph_selecetd_data();
            }
        }

        /// <summary>
        /// Zeroes the selected-data statistics and all eight statistics labels.
        /// </summary>
        void clear_statistic_selected_data()
        {
            lowest_slcd_data = 0;
            highest_slcd_data = 0;
            count_slcd_data = 0;
            dbl_avrg_slcd_data = 0;

            form_statistic.label_lowest_selected_data.Text = "0";
            form_statistic.label_highest_selected_data.Text = "0";
            form_statistic.label_num_selected_data.Text = "0";
            form_statistic.label_avrg_selected_data.Text = "0";
            form_statistic.label_low_avrg_selected_data.Text = "0";
            form_statistic.label_high_avrg_selected_data.Text = "0";
            form_statistic.label_low_ltd_avrg_selected_data.Text = "0";
            form_statistic.label_high_ltd_avrg_selected_data.Text = "0";
        }

        /// <summary>
        /// Plots one triggered reading together with the selected-data lowest, highest and average,
        /// when the graph is on.
        /// </summary>
        void graph_selecetd_data()
        {
            try
            {
                if (chB_Graph.Checked)
                {
                    frm_graph.line(input_slcd_data, mm_unit);
                    frm_graph.biggest_label(lowest_slcd_data, highest_slcd_data, dbl_avrg_slcd_data);
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles the large display window along with its menu check.
        /// </summary>
        private void toolStripMenuItem_large_display_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                if (!toolStripMenuItem_large_display.Checked)
                {
                    toolStripMenuItem_large_display.Checked = true;
                    toolStripMenuItem_large_display.CheckState = CheckState.Checked;
                    frm_large_display.Enabled = true;
                    frm_large_display.Show();
                }
                else
                {
                    toolStripMenuItem_large_display.Checked = false;
                    toolStripMenuItem_large_display.CheckState = CheckState.Unchecked;
                    frm_large_display.Enabled = false;
                    frm_large_display.Hide();
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles a cell between white-on-black and black-on-white as a manual mark. The frozen
        /// name row, the unit column and empty cells are ignored. The handler is detached while the
        /// port is open.
        /// </summary>
        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int col, row;

            col = e.ColumnIndex;
            row = e.RowIndex;
            try
            {
                Color cl_dataGridView1 = dataGridView1[col, row].Style.ForeColor;
                if ((row == 0) || (col == 2) || (dataGridView1[col, row].Value.ToString() == ""))
                {
                    //do nothing
                }
                else
                {
                    if (cl_dataGridView1 != Color.White)
                    {
                        dataGridView1[col, row].Style.ForeColor = Color.White;
                        dataGridView1[col, row].Style.BackColor = Color.Black;
                    }
                    else
                    {
                        dataGridView1[col, row].Style.ForeColor = Color.Black;
                        dataGridView1[col, row].Style.BackColor = Color.White;
                    }
                }
            }
            catch { }
        }

        private void learnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/learn");
        }

        /// <summary>
        /// Runs each second while auto-save is on. It counts seconds up to the chosen period. At
        /// the period, or when the Gregorian date changes, it saves the log to a file named by
        /// start and end times in the day's folder, then starts a new session.
        /// </summary>
        private void timer2_auto_save_Tick(object sender, EventArgs e)
        {
            bool a = false;
            // Period in seconds: "5" minutes gives 300, and counting from 1, the 300th tick saves.
            int save_time = (Convert.ToByte(comboBox_auto_save.Text) * 60);

            // Day change: save at once, reset, and rebuild Filename_date for the new day; setting
            // a keeps the period check below from firing on the same tick.
            if (!Filename_date.Contains(DateTime.Now.ToString("yyyy-MM-dd")))
            {
                // The timer is stopped while saving, so no tick runs during the save and reset; it
                // restarts at the end of the method.
                timer2_auto_save.Stop();
                // Opening the port writes the start time with points; they become dashes to match
                // the other time stamps.
                this._time1 = Regex.Replace(_time1, "[.]", "-");
                if (!Directory.Exists(auto_save_file))
                {
                    Directory.CreateDirectory(auto_save_file);
                }
                if (!Directory.Exists(auto_save_file + Filename_date))
                {
                    Directory.CreateDirectory(auto_save_file + Filename_date);
                }
                this._time2 = DateTime.Now.ToString("hh-mm-ss_tt");
                Filename = auto_save_file + Filename_date + "\\" + _time1 + " " + _time2;
                auto_save_folder(sender, e);
                newToolStripMenuItem_Click(sender, e);
                Filename = "";
                this._time1 = DateTime.Now.ToString("hh-mm-ss_tt");
                num_auto_save = 0;
                a = true;
                int MM = pc.GetMonth(DateTime.Now);
                M = MM.ToString();
                if (MM < 10)
                    M = "0" + M;
                int dd = pc.GetDayOfMonth(DateTime.Now);
                d = dd.ToString();
                if (dd < 10)
                    d = "0" + d;
                Filename_date = "\\" + DateTime.Now.ToString("yyyy-MM-dd") + " " + pc.GetYear(DateTime.Now) + "-" + M + "-" + d;
            }
            // Normal end of a period: the same save and reset, and New puts num_auto_save back to
            // 1 for the next period.
            if (num_auto_save == save_time && a == false)
            {
                timer2_auto_save.Stop();
                num_auto_save = 1;
                this._time1 = Regex.Replace(_time1, "[.]", "-");
                if (!Directory.Exists(auto_save_file))
                {
                   Directory.CreateDirectory(auto_save_file);
                }
                if (!Directory.Exists(auto_save_file + Filename_date))
                {
                    Directory.CreateDirectory(auto_save_file + Filename_date);
                }
                this._time2 = DateTime.Now.ToString("hh-mm-ss_tt");
                Filename = auto_save_file + Filename_date + "\\" + _time1 + " " + _time2;
                auto_save_folder(sender, e);
                newToolStripMenuItem_Click(sender, e);
                Filename = "";
                this._time1 = DateTime.Now.ToString("hh-mm-ss_tt");
            }
            else if (num_auto_save != save_time)
            {
                num_auto_save++;
            }
            a = false;
            timer2_auto_save.Start();
        }

        /// <summary>
        /// Manual save. The dialog's filter follows the format combo and the name defaults to "Data
        /// 1"; save_folder then writes in whatever format is picked in the dialog.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = 0;
            if (comboBox_file_format.SelectedIndex == xls) 
                saveFileDialog1.FilterIndex = xls + 1;
            else if (comboBox_file_format.SelectedIndex == csv) 
                saveFileDialog1.FilterIndex = csv + 1;
            else if (comboBox_file_format.SelectedIndex == txt) 
                saveFileDialog1.FilterIndex = txt + 1;

            this.saveFileDialog1.FileName = "Data 1";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                save_file = saveFileDialog1.FileName;
                save_folder(sender, e);
            }
        }

        /// <summary>
        /// Saves in the format picked in the dialog's filter. While it runs, this form's
        /// open-button and closing handlers are unsubscribed, then resubscribed. save takes the
        /// result, so a failed save leaves the data marked unsaved.
        /// </summary>
        void save_folder(Object sender, EventArgs e)
        {
            button_open_port.Click -= button_open_port_Click;
            FormClosing -= Form1_FormClosing;
            if (saveFileDialog1.FilterIndex == xls + 1)
                save = func_save_XLS(save_file, _xls);
            else if (saveFileDialog1.FilterIndex == csv + 1)
                save = func_save_XLS(save_file, _csv);
            else save = func_save_XLS(save_file, _txt);
            button_open_port.Click += button_open_port_Click;
            FormClosing += Form1_FormClosing;
        }

        /// <summary>
        /// Auto-save variant: the format comes from the combo and the path from Filename.
        /// </summary>
        void auto_save_folder(Object sender, EventArgs e)
        {
            button_open_port.Click -= button_open_port_Click;
            FormClosing -= Form1_FormClosing;
            if (comboBox_file_format.SelectedIndex == xls) 
                save = func_save_XLS(Filename, _xls);
            else if (comboBox_file_format.SelectedIndex == csv) 
                save = func_save_XLS(Filename, _csv);
            else save = func_save_XLS(Filename, _txt);
            button_open_port.Click += button_open_port_Click;
            FormClosing += Form1_FormClosing;
        }

        /// <summary>
        /// Copies dataGridView1 into a new Excel workbook and saves it with SaveAs in the given
        /// format. On success it returns true; on failure it shows the error and returns false. The
        /// workbook is then closed without saving again, and Excel is told to quit.
        /// </summary>
        bool func_save_XLS(string file, Microsoft.Office.Interop.Excel.XlFileFormat format)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook xlWorkBook = null;
            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add();
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.ActiveSheet;
                toolStripProgressBar1.Maximum = dataGridView1.RowCount;
                // Grid row r, column c goes to sheet cell (r+1, c+1), so the name row becomes the
                // first sheet row. Empty cells and the new-row placeholder are skipped, and the
                // progress bar steps once per row.
                for (int row = 0; row < dataGridView1.RowCount; row++)
                {
                    if (dataGridView1.Rows[row].IsNewRow)
                        continue;
                    for (int col = 0; col < dataGridView1.ColumnCount; col++)
                    {
                        if (dataGridView1[col, row].Value != null && dataGridView1[col, row].Value.ToString() != "")
                            xlWorkSheet.Cells[row + 1, col + 1] = dataGridView1[col, row].Value.ToString();
                    }
                    toolStripProgressBar1.PerformStep();
                }
                xlWorkBook.SaveAs(file, format);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (xlWorkBook != null)
                    xlWorkBook.Close(false);
                if (xlApp != null)
                    xlApp.Quit();
            }
        }

        /// <summary>
        /// Selects every cell with transparent selection colours so the selection stays invisible,
        /// then copies the grid's clipboard content when there is any.
        /// </summary>
        private void copyAlltoClipboard()
        {
            dataGridView1.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            dataGridView1.DefaultCellStyle.SelectionForeColor = Color.Transparent;
            dataGridView1.SelectAll();
            DataObject dataObj = dataGridView1.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Releases the runtime callable wrapper of a COM object and forces a garbage collection; a
        /// failure is reported in a message box.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Picks the auto-save folder; cancelling the dialog sets a Data Logger folder on the
        /// Desktop.
        /// </summary>
        private void button_auto_save_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                this.auto_save_file = folderBrowserDialog1.SelectedPath;
            else
                auto_save_file = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Data Logger";
        }

        private void checkBox_auto_save_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_auto_save.Checked)
            {
                comboBox_auto_save.Enabled = true;
                button_auto_save.Enabled = true;
                comboBox_file_format.Enabled = true;
            }
            else
            {
                comboBox_auto_save.Enabled = false;
                button_auto_save.Enabled = false;
                comboBox_file_format.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the folder of the last chosen save file; a bad or missing path ends in the error
        /// message.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(new FileInfo(save_file).DirectoryName);
            }
            catch
            {
                MessageBox.Show("\rThe system cannot find the folder specified.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the last chosen save file with its associated program.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(save_file);
            }
            catch
            {
                MessageBox.Show("\rThe system cannot find the file specified.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About_us form_about = new Form_About_us();
            form_about.ShowDialog(this);
        }

        private void contactUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Contact_us form_contact = new Form_Contact_us();
            form_contact.ShowDialog(this);
        }

        /// <summary>
        /// Disposes the designer components, including the port and timers created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Settings the logic depends on: serialPort1 has a 200 ms ReadTimeout,
        /// which bounds ReadTo in serialPort1_DataReceived. The baud combo starts disabled. timer3
        /// starts enabled at 1 s for port polling, and timer2_auto_save ticks every second.
        /// textBox1 and textBox2 take at most 8 characters and textBox_time 4. nudFloatPoint goes
        /// up to 6 and starts at 2. The trigger checkboxes start hidden, received unchecked and the
        /// other three checked, and Form1_Load makes them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.button_open_port = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_port_name = new System.Windows.Forms.ComboBox();
            this.chbDTR = new System.Windows.Forms.CheckBox();
            this.comboBox_baud_rate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox_unit = new System.Windows.Forms.ComboBox();
            this.chb_Axial = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox_auto_save = new System.Windows.Forms.GroupBox();
            this.comboBox_file_format = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_auto_save = new System.Windows.Forms.ComboBox();
            this.checkBox_auto_save = new System.Windows.Forms.CheckBox();
            this.button_auto_save = new System.Windows.Forms.Button();
            this.groupBox_sampler = new System.Windows.Forms.GroupBox();
            this.textBox_time = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_select = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_received = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.checkBox_slc_key = new System.Windows.Forms.CheckBox();
            this.checkBox_slc_data = new System.Windows.Forms.CheckBox();
            this.checkBox_sampler = new System.Windows.Forms.CheckBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer2_auto_save = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer9_expire = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem_new = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warningWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallerThanMinimumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lARGERThanMaximumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_large_display = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statisticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.learnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.WebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplingTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChB_minValAlarm = new System.Windows.Forms.CheckBox();
            this.ChB_maxValAlarm = new System.Windows.Forms.CheckBox();
            this.timer_warn_frm = new System.Windows.Forms.Timer(this.components);
            this.chb_warning = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chB_Graph = new System.Windows.Forms.CheckBox();
            this.nudFloatPoint = new System.Windows.Forms.NumericUpDown();
            this.chbFloatPoint = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox_auto_save.SuspendLayout();
            this.groupBox_sampler.SuspendLayout();
            this.groupBox_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFloatPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DtrEnable = true;
            this.serialPort1.PortName = "COM Port";
            this.serialPort1.ReadBufferSize = 2;
            this.serialPort1.ReadTimeout = 200;
            this.serialPort1.WriteBufferSize = 2;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // button_open_port
            // 
            this.button_open_port.Enabled = false;
            this.button_open_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.button_open_port.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_open_port.Location = new System.Drawing.Point(10, 67);
            this.button_open_port.Name = "button_open_port";
            this.button_open_port.Size = new System.Drawing.Size(79, 29);
            this.button_open_port.TabIndex = 4;
            this.button_open_port.TabStop = false;
            this.button_open_port.Text = "Open";
            this.button_open_port.UseVisualStyleBackColor = true;
            this.button_open_port.Click += new System.EventHandler(this.button_open_port_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.DimGray;
            this.groupBox1.Controls.Add(this.comboBox_port_name);
            this.groupBox1.Controls.Add(this.chbDTR);
            this.groupBox1.Controls.Add(this.comboBox_baud_rate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button_open_port);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(6, 20);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 102);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Port";
            // 
            // comboBox_port_name
            // 
            this.comboBox_port_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_port_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.comboBox_port_name.FormattingEnabled = true;
            this.comboBox_port_name.Location = new System.Drawing.Point(10, 36);
            this.comboBox_port_name.Name = "comboBox_port_name";
            this.comboBox_port_name.Size = new System.Drawing.Size(79, 25);
            this.comboBox_port_name.Sorted = true;
            this.comboBox_port_name.TabIndex = 8;
            this.comboBox_port_name.TabStop = false;
            this.comboBox_port_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_port_name_SelectedIndexChanged);
            // 
            // chbDTR
            // 
            this.chbDTR.AutoSize = true;
            this.chbDTR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbDTR.Checked = true;
            this.chbDTR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chbDTR.Location = new System.Drawing.Point(101, 71);
            this.chbDTR.Name = "chbDTR";
            this.chbDTR.Size = new System.Drawing.Size(56, 21);
            this.chbDTR.TabIndex = 11;
            this.chbDTR.TabStop = false;
            this.chbDTR.Text = "DTR";
            this.chbDTR.UseVisualStyleBackColor = true;
            // 
            // comboBox_baud_rate
            // 
            this.comboBox_baud_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baud_rate.Enabled = false;
            this.comboBox_baud_rate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.comboBox_baud_rate.FormattingEnabled = true;
            this.comboBox_baud_rate.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBox_baud_rate.Location = new System.Drawing.Point(93, 36);
            this.comboBox_baud_rate.Name = "comboBox_baud_rate";
            this.comboBox_baud_rate.Size = new System.Drawing.Size(72, 25);
            this.comboBox_baud_rate.TabIndex = 9;
            this.comboBox_baud_rate.TabStop = false;
            this.comboBox_baud_rate.SelectedIndexChanged += new System.EventHandler(this.comboBox_baud_rate_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Baud Rate:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Port:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox_auto_save);
            this.groupBox2.Controls.Add(this.groupBox_sampler);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.btn_select);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox2.Location = new System.Drawing.Point(702, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 394);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Settings";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(220)))), ((int)(((byte)(200)))));
            this.groupBox5.Controls.Add(this.comboBox_unit);
            this.groupBox5.Controls.Add(this.chb_Axial);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Location = new System.Drawing.Point(6, 265);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(174, 85);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Comparator";
            // 
            // comboBox_unit
            // 
            this.comboBox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_unit.FormattingEnabled = true;
            this.comboBox_unit.Items.AddRange(new object[] {
            " mm",
            " inch"});
            this.comboBox_unit.Location = new System.Drawing.Point(113, 52);
            this.comboBox_unit.Name = "comboBox_unit";
            this.comboBox_unit.Size = new System.Drawing.Size(53, 25);
            this.comboBox_unit.TabIndex = 36;
            this.comboBox_unit.TabStop = false;
            this.comboBox_unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_unit_SelectedIndexChanged);
            // 
            // chb_Axial
            // 
            this.chb_Axial.AutoSize = true;
            this.chb_Axial.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_Axial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chb_Axial.Location = new System.Drawing.Point(110, 26);
            this.chb_Axial.Name = "chb_Axial";
            this.chb_Axial.Size = new System.Drawing.Size(56, 21);
            this.chb_Axial.TabIndex = 11;
            this.chb_Axial.TabStop = false;
            this.chb_Axial.Text = "Axial";
            this.chb_Axial.UseVisualStyleBackColor = true;
            this.chb_Axial.CheckedChanged += new System.EventHandler(this.chb_Axial_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Yellow;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox1.ForeColor = System.Drawing.Color.DarkGray;
            this.textBox1.Location = new System.Drawing.Point(9, 53);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textBox1.MaxLength = 8;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(64, 23);
            this.textBox1.TabIndex = 34;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "min";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseDown);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Tomato;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox2.Location = new System.Drawing.Point(9, 25);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textBox2.MaxLength = 8;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(64, 23);
            this.textBox2.TabIndex = 35;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "MAX";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox2_MouseDown);
            // 
            // groupBox_auto_save
            // 
            this.groupBox_auto_save.BackColor = System.Drawing.Color.Orange;
            this.groupBox_auto_save.Controls.Add(this.comboBox_file_format);
            this.groupBox_auto_save.Controls.Add(this.label10);
            this.groupBox_auto_save.Controls.Add(this.comboBox_auto_save);
            this.groupBox_auto_save.Controls.Add(this.checkBox_auto_save);
            this.groupBox_auto_save.Controls.Add(this.button_auto_save);
            this.groupBox_auto_save.Location = new System.Drawing.Point(6, 176);
            this.groupBox_auto_save.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox_auto_save.Name = "groupBox_auto_save";
            this.groupBox_auto_save.Size = new System.Drawing.Size(174, 88);
            this.groupBox_auto_save.TabIndex = 24;
            this.groupBox_auto_save.TabStop = false;
            this.groupBox_auto_save.Text = "     Auto Save";
            // 
            // comboBox_file_format
            // 
            this.comboBox_file_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_file_format.Enabled = false;
            this.comboBox_file_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.comboBox_file_format.FormattingEnabled = true;
            this.comboBox_file_format.Items.AddRange(new object[] {
            ".xls",
            ".csv",
            ".txt"});
            this.comboBox_file_format.Location = new System.Drawing.Point(115, 54);
            this.comboBox_file_format.Name = "comboBox_file_format";
            this.comboBox_file_format.Size = new System.Drawing.Size(51, 25);
            this.comboBox_file_format.TabIndex = 34;
            this.comboBox_file_format.TabStop = false;
            this.toolTip1.SetToolTip(this.comboBox_file_format, "Select Format File");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label10.Location = new System.Drawing.Point(6, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 16);
            this.label10.TabIndex = 33;
            this.label10.Text = "Save Time (min):";
            // 
            // comboBox_auto_save
            // 
            this.comboBox_auto_save.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_auto_save.Enabled = false;
            this.comboBox_auto_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.comboBox_auto_save.FormattingEnabled = true;
            this.comboBox_auto_save.Items.AddRange(new object[] {
            "5",
            "15",
            "30",
            "60",
            "120",
            "240"});
            this.comboBox_auto_save.Location = new System.Drawing.Point(115, 22);
            this.comboBox_auto_save.Name = "comboBox_auto_save";
            this.comboBox_auto_save.Size = new System.Drawing.Size(51, 25);
            this.comboBox_auto_save.TabIndex = 10;
            this.comboBox_auto_save.TabStop = false;
            // 
            // checkBox_auto_save
            // 
            this.checkBox_auto_save.AutoSize = true;
            this.checkBox_auto_save.Location = new System.Drawing.Point(9, 2);
            this.checkBox_auto_save.Name = "checkBox_auto_save";
            this.checkBox_auto_save.Size = new System.Drawing.Size(15, 14);
            this.checkBox_auto_save.TabIndex = 32;
            this.checkBox_auto_save.TabStop = false;
            this.checkBox_auto_save.UseVisualStyleBackColor = true;
            this.checkBox_auto_save.CheckedChanged += new System.EventHandler(this.checkBox_auto_save_CheckedChanged);
            // 
            // button_auto_save
            // 
            this.button_auto_save.Enabled = false;
            this.button_auto_save.Location = new System.Drawing.Point(10, 53);
            this.button_auto_save.Name = "button_auto_save";
            this.button_auto_save.Size = new System.Drawing.Size(100, 28);
            this.button_auto_save.TabIndex = 31;
            this.button_auto_save.TabStop = false;
            this.button_auto_save.Text = "Save Folder";
            this.button_auto_save.UseVisualStyleBackColor = true;
            this.button_auto_save.Click += new System.EventHandler(this.button_auto_save_Click);
            // 
            // groupBox_sampler
            // 
            this.groupBox_sampler.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox_sampler.Controls.Add(this.textBox_time);
            this.groupBox_sampler.Controls.Add(this.label3);
            this.groupBox_sampler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox_sampler.Location = new System.Drawing.Point(6, 124);
            this.groupBox_sampler.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox_sampler.Name = "groupBox_sampler";
            this.groupBox_sampler.Size = new System.Drawing.Size(174, 49);
            this.groupBox_sampler.TabIndex = 6;
            this.groupBox_sampler.TabStop = false;
            this.groupBox_sampler.Text = "Sampler";
            // 
            // textBox_time
            // 
            this.textBox_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_time.Location = new System.Drawing.Point(115, 20);
            this.textBox_time.MaxLength = 4;
            this.textBox_time.Name = "textBox_time";
            this.textBox_time.Size = new System.Drawing.Size(51, 22);
            this.textBox_time.TabIndex = 0;
            this.textBox_time.TabStop = false;
            this.textBox_time.Text = "1";
            this.textBox_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_time.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_time_KeyDown);
            this.textBox_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_time_KeyPress);
            this.textBox_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_time_MouseDown);
            this.textBox_time.MouseLeave += new System.EventHandler(this.textBox_time_MouseLeave);
            this.textBox_time.MouseHover += new System.EventHandler(this.textBox_time_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Time (sec):";
            // 
            // btn_select
            // 
            this.btn_select.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_select.Enabled = false;
            this.btn_select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.btn_select.Location = new System.Drawing.Point(15, 353);
            this.btn_select.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(156, 35);
            this.btn_select.TabIndex = 10;
            this.btn_select.TabStop = false;
            this.btn_select.Text = "Select Data";
            this.btn_select.UseVisualStyleBackColor = false;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // checkBox_received
            // 
            this.checkBox_received.Location = new System.Drawing.Point(162, 28);
            this.checkBox_received.Name = "checkBox_received";
            this.checkBox_received.Size = new System.Drawing.Size(13, 13);
            this.checkBox_received.TabIndex = 41;
            this.checkBox_received.TabStop = false;
            this.toolTip1.SetToolTip(this.checkBox_received, "Received Data");
            this.checkBox_received.UseVisualStyleBackColor = false;
            this.checkBox_received.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel files (.xls)|*.xls|Excel files (.csv)|*.csv|Text files (.txt)|*.txt";
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.checkBox_slc_key);
            this.groupBox_Data.Controls.Add(this.checkBox_slc_data);
            this.groupBox_Data.Controls.Add(this.checkBox_sampler);
            this.groupBox_Data.Controls.Add(this.checkBox_received);
            this.groupBox_Data.Controls.Add(this.dataGridView2);
            this.groupBox_Data.Controls.Add(this.dataGridView1);
            this.groupBox_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox_Data.Location = new System.Drawing.Point(5, 28);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(691, 394);
            this.groupBox_Data.TabIndex = 16;
            this.groupBox_Data.TabStop = false;
            // 
            // checkBox_slc_key
            // 
            this.checkBox_slc_key.Checked = true;
            this.checkBox_slc_key.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_slc_key.Location = new System.Drawing.Point(468, 28);
            this.checkBox_slc_key.Name = "checkBox_slc_key";
            this.checkBox_slc_key.Size = new System.Drawing.Size(13, 13);
            this.checkBox_slc_key.TabIndex = 44;
            this.checkBox_slc_key.TabStop = false;
            this.checkBox_slc_key.UseVisualStyleBackColor = true;
            this.checkBox_slc_key.Visible = false;
            // 
            // checkBox_slc_data
            // 
            this.checkBox_slc_data.Checked = true;
            this.checkBox_slc_data.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_slc_data.Location = new System.Drawing.Point(380, 28);
            this.checkBox_slc_data.Name = "checkBox_slc_data";
            this.checkBox_slc_data.Size = new System.Drawing.Size(13, 13);
            this.checkBox_slc_data.TabIndex = 43;
            this.checkBox_slc_data.TabStop = false;
            this.checkBox_slc_data.UseVisualStyleBackColor = true;
            this.checkBox_slc_data.Visible = false;
            // 
            // checkBox_sampler
            // 
            this.checkBox_sampler.Checked = true;
            this.checkBox_sampler.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_sampler.Location = new System.Drawing.Point(292, 28);
            this.checkBox_sampler.Name = "checkBox_sampler";
            this.checkBox_sampler.Size = new System.Drawing.Size(13, 13);
            this.checkBox_sampler.TabIndex = 42;
            this.checkBox_sampler.TabStop = false;
            this.checkBox_sampler.UseVisualStyleBackColor = true;
            this.checkBox_sampler.Visible = false;
            this.checkBox_sampler.CheckedChanged += new System.EventHandler(this.checkBox_sampler_CheckedChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Enabled = false;
            this.dataGridView2.Location = new System.Drawing.Point(30, 363);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 25;
            this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView2.Size = new System.Drawing.Size(638, 25);
            this.dataGridView2.TabIndex = 47;
            this.dataGridView2.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(6, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(679, 335);
            this.dataGridView1.TabIndex = 37;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel_connect});
            this.statusStrip1.Location = new System.Drawing.Point(0, 429);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(894, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Margin = new System.Windows.Forms.Padding(709, 3, 1, 3);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 18);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripStatusLabel_connect
            // 
            this.toolStripStatusLabel_connect.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel_connect.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.toolStripStatusLabel_connect.Name = "toolStripStatusLabel_connect";
            this.toolStripStatusLabel_connect.Size = new System.Drawing.Size(75, 19);
            this.toolStripStatusLabel_connect.Text = "Not Connect";
            // 
            // timer2_auto_save
            // 
            this.timer2_auto_save.Interval = 1000;
            this.timer2_auto_save.Tick += new System.EventHandler(this.timer2_auto_save_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer9_expire
            // 
            this.timer9_expire.Interval = 3600000;
            // 
            // timer4
            // 
            this.timer4.Interval = 300000;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem_new,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(894, 24);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem_new
            // 
            this.fileToolStripMenuItem_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem_new.Name = "fileToolStripMenuItem_new";
            this.fileToolStripMenuItem_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem_new.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem_new.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripMenuItem3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem3.Text = "&Open File";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem1.Text = "&Open File Location";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.warningWindowToolStripMenuItem,
            this.smallerThanMinimumToolStripMenuItem,
            this.lARGERThanMaximumToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem_large_display,
            this.graphToolStripMenuItem,
            this.toolStripSeparator4,
            this.statisticToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // warningWindowToolStripMenuItem
            // 
            this.warningWindowToolStripMenuItem.Name = "warningWindowToolStripMenuItem";
            this.warningWindowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.warningWindowToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.warningWindowToolStripMenuItem.Text = "&Warning window";
            this.warningWindowToolStripMenuItem.Click += new System.EventHandler(this.warningWindowToolStripMenuItem_Click);
            // 
            // smallerThanMinimumToolStripMenuItem
            // 
            this.smallerThanMinimumToolStripMenuItem.Name = "smallerThanMinimumToolStripMenuItem";
            this.smallerThanMinimumToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.smallerThanMinimumToolStripMenuItem.Text = "smaller than minimum";
            this.smallerThanMinimumToolStripMenuItem.Click += new System.EventHandler(this.smallerThanMinimumToolStripMenuItem_Click);
            // 
            // lARGERThanMaximumToolStripMenuItem
            // 
            this.lARGERThanMaximumToolStripMenuItem.Name = "lARGERThanMaximumToolStripMenuItem";
            this.lARGERThanMaximumToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.lARGERThanMaximumToolStripMenuItem.Text = "LARGER than Maximum";
            this.lARGERThanMaximumToolStripMenuItem.Click += new System.EventHandler(this.lARGERThanMaximumToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // toolStripMenuItem_large_display
            // 
            this.toolStripMenuItem_large_display.Name = "toolStripMenuItem_large_display";
            this.toolStripMenuItem_large_display.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_large_display.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem_large_display.Text = "Large &Display";
            this.toolStripMenuItem_large_display.Click += new System.EventHandler(this.toolStripMenuItem_large_display_Click);
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.graphToolStripMenuItem.Text = "&Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(206, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // statisticToolStripMenuItem
            // 
            this.statisticToolStripMenuItem.Name = "statisticToolStripMenuItem";
            this.statisticToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.statisticToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.statisticToolStripMenuItem.Text = "S&tatistic";
            this.statisticToolStripMenuItem.Visible = false;
            this.statisticToolStripMenuItem.Click += new System.EventHandler(this.statisticToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactUsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripSeparator6,
            this.learnToolStripMenuItem,
            this.toolStripSeparator5,
            this.WebSiteToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contactUsToolStripMenuItem
            // 
            this.contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            this.contactUsToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.contactUsToolStripMenuItem.Text = "Contact us";
            this.contactUsToolStripMenuItem.Click += new System.EventHandler(this.contactUsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.aboutToolStripMenuItem.Text = "About us";
            this.aboutToolStripMenuItem.Visible = false;
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(128, 6);
            // 
            // learnToolStripMenuItem
            // 
            this.learnToolStripMenuItem.Name = "learnToolStripMenuItem";
            this.learnToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.learnToolStripMenuItem.Text = "Learn";
            this.learnToolStripMenuItem.Click += new System.EventHandler(this.learnToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(128, 6);
            // 
            // WebSiteToolStripMenuItem
            // 
            this.WebSiteToolStripMenuItem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.WebSiteToolStripMenuItem.Name = "WebSiteToolStripMenuItem";
            this.WebSiteToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.WebSiteToolStripMenuItem.Text = "WEB Site";
            this.WebSiteToolStripMenuItem.Click += new System.EventHandler(this.WebSiteToolStripMenuItem_Click);
            // 
            // samplingTimeToolStripMenuItem
            // 
            this.samplingTimeToolStripMenuItem.Name = "samplingTimeToolStripMenuItem";
            this.samplingTimeToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // ChB_minValAlarm
            // 
            this.ChB_minValAlarm.AutoSize = true;
            this.ChB_minValAlarm.Location = new System.Drawing.Point(100, 434);
            this.ChB_minValAlarm.Name = "ChB_minValAlarm";
            this.ChB_minValAlarm.Size = new System.Drawing.Size(89, 17);
            this.ChB_minValAlarm.TabIndex = 37;
            this.ChB_minValAlarm.TabStop = false;
            this.ChB_minValAlarm.Text = "Smaller Alarm";
            this.ChB_minValAlarm.UseVisualStyleBackColor = true;
            this.ChB_minValAlarm.CheckedChanged += new System.EventHandler(this.ChB_minValAlarm_CheckedChanged);
            this.ChB_minValAlarm.MouseLeave += new System.EventHandler(this.ChB_minValAlarm_MouseLeave);
            this.ChB_minValAlarm.MouseHover += new System.EventHandler(this.ChB_minValAlarm_MouseHover);
            // 
            // ChB_maxValAlarm
            // 
            this.ChB_maxValAlarm.AutoSize = true;
            this.ChB_maxValAlarm.Location = new System.Drawing.Point(189, 434);
            this.ChB_maxValAlarm.Name = "ChB_maxValAlarm";
            this.ChB_maxValAlarm.Size = new System.Drawing.Size(99, 17);
            this.ChB_maxValAlarm.TabIndex = 37;
            this.ChB_maxValAlarm.TabStop = false;
            this.ChB_maxValAlarm.Text = "LARGER Alarm";
            this.ChB_maxValAlarm.UseVisualStyleBackColor = true;
            this.ChB_maxValAlarm.CheckedChanged += new System.EventHandler(this.ChB_maxValAlarm_CheckedChanged);
            this.ChB_maxValAlarm.MouseLeave += new System.EventHandler(this.ChB_maxValAlarm_MouseLeave);
            this.ChB_maxValAlarm.MouseHover += new System.EventHandler(this.ChB_maxValAlarm_MouseHover);
            // 
            // timer_warn_frm
            // 
            this.timer_warn_frm.Interval = 700;
            this.timer_warn_frm.Tick += new System.EventHandler(this.timer_warn_frm_Tick);
            // 
            // chb_warning
            // 
            this.chb_warning.AutoSize = true;
            this.chb_warning.Location = new System.Drawing.Point(34, 434);
            this.chb_warning.Name = "chb_warning";
            this.chb_warning.Size = new System.Drawing.Size(66, 17);
            this.chb_warning.TabIndex = 37;
            this.chb_warning.TabStop = false;
            this.chb_warning.Text = "Warning";
            this.chb_warning.UseVisualStyleBackColor = true;
            this.chb_warning.CheckedChanged += new System.EventHandler(this.chb_warning_CheckedChanged);
            this.chb_warning.MouseLeave += new System.EventHandler(this.chb_warning_MouseLeave);
            this.chb_warning.MouseHover += new System.EventHandler(this.chb_warning_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.Orange;
            this.label8.Location = new System.Drawing.Point(497, 435);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "0";
            this.label8.DoubleClick += new System.EventHandler(this.label8_DoubleClick);
            this.label8.MouseLeave += new System.EventHandler(this.label8_MouseLeave);
            this.label8.MouseHover += new System.EventHandler(this.label8_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(585, 435);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "0";
            this.label9.DoubleClick += new System.EventHandler(this.label9_DoubleClick);
            this.label9.MouseLeave += new System.EventHandler(this.label9_MouseLeave);
            this.label9.MouseHover += new System.EventHandler(this.label9_MouseHover);
            // 
            // chB_Graph
            // 
            this.chB_Graph.AutoSize = true;
            this.chB_Graph.Location = new System.Drawing.Point(319, 434);
            this.chB_Graph.Name = "chB_Graph";
            this.chB_Graph.Size = new System.Drawing.Size(55, 17);
            this.chB_Graph.TabIndex = 38;
            this.chB_Graph.Text = "Graph";
            this.chB_Graph.UseVisualStyleBackColor = true;
            this.chB_Graph.CheckedChanged += new System.EventHandler(this.chB_Graph_CheckedChanged);
            // 
            // nudFloatPoint
            // 
            this.nudFloatPoint.Enabled = false;
            this.nudFloatPoint.Location = new System.Drawing.Point(830, 2);
            this.nudFloatPoint.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudFloatPoint.Name = "nudFloatPoint";
            this.nudFloatPoint.Size = new System.Drawing.Size(52, 20);
            this.nudFloatPoint.TabIndex = 39;
            this.nudFloatPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFloatPoint.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chbFloatPoint
            // 
            this.chbFloatPoint.AutoSize = true;
            this.chbFloatPoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.chbFloatPoint.Location = new System.Drawing.Point(744, 4);
            this.chbFloatPoint.Name = "chbFloatPoint";
            this.chbFloatPoint.Size = new System.Drawing.Size(79, 17);
            this.chbFloatPoint.TabIndex = 41;
            this.chbFloatPoint.Text = "Float Point:";
            this.chbFloatPoint.UseVisualStyleBackColor = false;
            this.chbFloatPoint.CheckedChanged += new System.EventHandler(this.chbFloatPoint_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 453);
            this.Controls.Add(this.chbFloatPoint);
            this.Controls.Add(this.nudFloatPoint);
            this.Controls.Add(this.chB_Graph);
            this.Controls.Add(this.ChB_maxValAlarm);
            this.Controls.Add(this.chb_warning);
            this.Controls.Add(this.ChB_minValAlarm);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Logger v2.42.3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_auto_save.ResumeLayout(false);
            this.groupBox_auto_save.PerformLayout();
            this.groupBox_sampler.ResumeLayout(false);
            this.groupBox_sampler.PerformLayout();
            this.groupBox_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFloatPoint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container owning designer components such as serialPort1 and the timers; Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button button_open_port;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_port_name;
        private System.Windows.Forms.ComboBox comboBox_baud_rate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox_sampler;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.Button btn_select;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer9_expire;
        private System.Windows.Forms.Timer timer_warn_frm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox_time;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox comboBox_auto_save;
        private System.Windows.Forms.ComboBox comboBox_file_format;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Timer timer2_auto_save;
        private System.Windows.Forms.Button button_auto_save;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// textBox1 holds the minimum or, in axial mode, the swing; textBox2 holds the maximum or
        /// the center.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox chb_Axial;
        private System.Windows.Forms.CheckBox chb_warning;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox_sampler;
        private System.Windows.Forms.CheckBox ChB_minValAlarm;
        private System.Windows.Forms.CheckBox ChB_maxValAlarm;
        private System.Windows.Forms.GroupBox groupBox_auto_save;
        private System.Windows.Forms.CheckBox checkBox_slc_key;
        private System.Windows.Forms.CheckBox checkBox_slc_data;
        private System.Windows.Forms.CheckBox checkBox_received;
        private System.Windows.Forms.CheckBox checkBox_auto_save;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem_new;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warningWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smallerThanMinimumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lARGERThanMaximumToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_large_display;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem statisticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem learnToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem WebSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplingTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_connect;
        private System.Windows.Forms.ComboBox comboBox_unit;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chB_Graph;
        private System.Windows.Forms.CheckBox chbDTR;
        private System.Windows.Forms.NumericUpDown nudFloatPoint;
        private System.Windows.Forms.CheckBox chbFloatPoint;
   }
}
