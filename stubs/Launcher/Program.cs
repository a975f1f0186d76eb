// Stand-in for the serial event thread that the .NET Framework has and Mono lacks: Mono's SerialPort never
// raises DataReceived. This launcher runs a program (ECG_Graph.exe: its entry point, its arguments) in its own
// process and, while a SerialPort of an open form is open with bytes waiting, raises its DataReceived on a
// thread of its own, as the .NET Framework does, through Mono's internal OnDataReceived.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        string exe = Path.GetFullPath(args[0]);
        // The program's own assemblies (System.Resources.Extensions, ...) are found in its folder.
        AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
        {
            string file = Path.Combine(Path.GetDirectoryName(exe), new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(file) ? Assembly.LoadFrom(file) : null;
        };
        DataReceivedPump.Start();
        MethodInfo entryPoint = Assembly.LoadFrom(exe).EntryPoint;
        entryPoint.Invoke(null, entryPoint.GetParameters().Length == 0 ? null : new object[] { args.Skip(1).ToArray() });
    }
}

public static class DataReceivedPump
{
    private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
        BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

    private static readonly object[] CharsReceived =
    {
        Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic,
            null, new object[] { SerialData.Chars }, null)
    };

    public static void Start()
    {
        new Thread(Run) { IsBackground = true, Name = "SerialPort events" }.Start();
    }

    private static void Run()
    {
        while (true)
        {
            foreach (SerialPort port in PortsOfOpenForms())
            {
                try
                {
                    if (port.IsOpen && port.BytesToRead > 0)
                        OnDataReceived.Invoke(port, CharsReceived);
                }
                catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
                {
                    // The form closed the port meanwhile.
                }
            }
            Thread.Sleep(2);
        }
    }

    private static IEnumerable<SerialPort> PortsOfOpenForms()
    {
        Form[] forms;
        try
        {
            forms = Application.OpenForms.Cast<Form>().ToArray();
        }
        catch (InvalidOperationException)
        {
            return Enumerable.Empty<SerialPort>(); // a form opened or closed meanwhile
        }
        return forms.SelectMany(form => form.GetType()
            .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(field => field.FieldType == typeof(SerialPort))
            .Select(field => field.GetValue(form) as SerialPort)
            .Where(port => port is not null));
    }
}
