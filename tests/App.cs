/*
 * Shared xUnit assembly fixture that runs the program's forms against a scripted serial device.
 * The constructor starts stubs/caliper.sh under bash, waits for /dev/ttyUSB9 to appear, calls
 * SerialEvents.SerialEvents.Start, and runs a message loop on a background STA thread whose hidden
 * control carries all UI work. Tests create Form1 through Start, open the port with Open, feed
 * lines to the script's standard input with Send, and wait on table rows with Rows. Parallel runs
 * are disabled because every test shares this one script, port and UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Caliper_Timing_Data;
using Xunit;

[assembly: AssemblyFixture(typeof(App))]
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class App : IDisposable
{
    /// <summary>
    /// Goes four folders up from the output directory to reach the folder that holds stubs.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
    readonly Process caliper;
    Control ui;

    public App()
    {
        caliper = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "caliper.sh")) { UseShellExecute = false, RedirectStandardInput = true });
        // Blocks until the script has created the device path, failing after Until's 20 seconds.
        Until(() => File.Exists("/dev/ttyUSB9"));
        SerialEvents.SerialEvents.Start();
        Thread thread = new Thread(() =>
        {
            // The control is created on this thread, so every BeginInvoke through it runs on this
            // STA loop; Application.Run without a form keeps pumping messages for the fixture's
            // lifetime.
            ui = new Control();
            ui.CreateControl();
            Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // BeginInvoke throws on a control without a handle, so the constructor waits until the
        // handle exists.
        Until(() => ui != null && ui.IsHandleCreated);
    }

    public void Dispose()
    {
        // Closes the script's input, then waits at most 5 seconds for it to exit; it is never
        // killed.
        caliper.StandardInput.Close();
        caliper.WaitForExit(5000);
    }

    public T Run<T>(Func<T> func)
    {
        // Queues func on the UI thread and blocks the caller for up to 20 seconds; an exception
        // thrown by func comes back out of EndInvoke.
        IAsyncResult result = ui.BeginInvoke(func);
        if (!result.AsyncWaitHandle.WaitOne(20000))
            throw new TimeoutException();
        return (T)ui.EndInvoke(result);
    }

    public void Run(Action action) => Run(() => { action(); return true; });

    /// <summary>
    /// Returns before the action runs, so it suits actions that open a modal dialog, which would
    /// keep Run waiting until its timeout.
    /// </summary>
    public void Post(Action action) => ui.BeginInvoke(action);

    public void Answer(string button) => Until(() => Run(() =>
    {
        // Looks only at visible modal forms and clicks the first button whose text matches
        // exactly; Until retries every 50 ms until such a dialog has appeared.
        Button found = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == button);
        found?.PerformClick();
        return found != null;
    }));

    public static void Until(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.Elapsed.TotalSeconds > 20)
                throw new TimeoutException();
            Thread.Sleep(50);
        }
    }

    public void Send(params string[] lines)
    {
        foreach (string line in lines)
            caliper.StandardInput.WriteLine(line);
        caliper.StandardInput.Flush();
    }

    public Form1 Start(Action<Form1> setup = null)
    {
        Form1 form = Run(() => { Form1 f = new Form1(); f.Show(); return f; });
        // Unchecks checkBox_sampler before the test's setup runs, so it is off unless a setup
        // checks it again.
        Run(() => { Find<CheckBox>(form, "checkBox_sampler").Checked = false; setup?.Invoke(form); });
        return form;
    }

    public void Open(Form1 form)
    {
        ComboBox port = Run(() => Find<ComboBox>(form, "comboBox_port_name"));
        // Polls because the device may not be in the list yet when the form first appears.
        Until(() => Run(() => port.Items.Contains("/dev/ttyUSB9")));
        Run(() => { port.SelectedItem = "/dev/ttyUSB9"; Find<Button>(form, "button_open_port").PerformClick(); });
    }

    public string[][] Rows(Form1 form, int count)
    {
        DataGridView grid = Run(() => Find<DataGridView>(form, "dataGridView1"));
        // Waits for count + 1 non-new rows because the first one is skipped in the result: count 2
        // waits for 3 rows and returns the 2nd and 3rd as cell text.
        Until(() => Run(() => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)) >= count + 1);
        return Run(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Skip(1).Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray());
    }

    /// <summary>
    /// Searches child controls recursively and takes the first match; a missing name throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>
    /// Finds fields of any visibility declared on the runtime type; a missing name gives null, so
    /// Field and Set then throw NullReferenceException.
    /// </summary>
    static FieldInfo FieldInfo(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

    public static T Field<T>(object owner, string name) => (T)FieldInfo(owner, name).GetValue(owner);

    public static void Set(object owner, string name, object value) => FieldInfo(owner, name).SetValue(owner, value);
}
