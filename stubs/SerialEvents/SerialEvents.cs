// Stand-in for the .NET Framework's serial event thread, which Mono lacks: raises SerialPort.DataReceived on the open ports of open forms, then runs the program named on the command line.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SerialEvents
{
    public static class SerialEvents
    {
        public static void Start()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            new Thread(() =>
            {
                while (true)
                {
                    // Unlike the .NET Framework, which raises DataReceived from each port's own
                    // event thread, this polls every 20 ms and reaches only SerialPort fields of
                    // open forms.
                    Thread.Sleep(20);
                    try
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(SerialPort)))
                            {
                                SerialPort port = (SerialPort)field.GetValue(form);
                                if (port != null && port.IsOpen && port.BytesToRead > 0)
                                    raise.Invoke(port, new object[] { null });
                            }
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        [STAThread]
        static void Main(string[] args)
        {
            MethodInfo main = Assembly.LoadFrom(args[0]).EntryPoint;
            Start();
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args.Skip(1).ToArray() });
        }
    }
}
