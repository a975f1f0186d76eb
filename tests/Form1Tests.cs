/*
 * Drives Form1 end to end from test threads. Each form runs on an STA thread of its own and is
 * touched only through On, which marshals work onto that thread and gives up after ten seconds;
 * WaitFor polls for results that arrive later. Connect picks the program's end of the serial cable
 * and clicks connect, then WriteAsDevice writes raw bytes into the other end, and the tests check
 * the chart's last points, the status label and the buttons. Message boxes are found among the
 * open forms and closed by CloseMessageBox. Tests run one at a time because they share the cable
 * and Application.OpenForms.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ECG_Graph.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ECG_Graph.Tests;

// Form1 as the program joins it, on a UI thread of its own: Mono's missing DataReceived comes from the
// launcher's pump, and the device's end of the virtual cable (tests/run.sh) is ECG_DEVICE_END.
public class Form1Tests
{
    /// <summary>
    /// Connect selects this name by value, so it must appear in Form1's port list.
    /// </summary>
    private const string ProgramEnd = "/dev/ttyUSB0";

    static Form1Tests()
    {
        Launcher.DataReceivedPump.Start();
    }

    [Fact]
    public void Start_opens_Form1_disconnected_with_the_ports_listed_and_the_chart_zeroed()
    {
        // Goes through MyProject.Application.Run rather than new Form1, so the framework settings
        // and OnCreateMainForm are exercised too. The thread is a background thread, so a UI that
        // hangs does not keep the test process alive.
        var ui = new Thread(() => MyProject.Application.Run(new string[0])) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Form1 form = WaitFor(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible));

        // The snapshot is taken on the UI thread before the close, because the controls belong to
        // that thread.
        var seen = On(form, () => new
        {
            form.Text,
            Status = form.Status.Text,
            Connect = form.Button1.Enabled,
            Disconnect = form.Button2.Enabled,
            Ports = form.Ports.Items.Cast<string>().ToArray(),
            form.Ports.SelectedIndex,
            Points = form.Chart1.Series["Series1"].Points.Select(p => p.YValues[0]).ToArray(),
        });
        On(form, form.Close);

        Assert.True(ui.Join(10000), "the application did not end with its main form");
        Assert.Equal("ECG Health ZALDETIX", seen.Text);
        Assert.Equal("Disconnected", seen.Status);
        Assert.True(seen.Connect);
        Assert.False(seen.Disconnect);
        Assert.Equal(SerialPort.GetPortNames(), seen.Ports);
        Assert.Equal(0, seen.SelectedIndex);
        // That is 1003 points in all: 255, then 0, then 1001 zeros.
        Assert.Equal(new[] { 255.0, 0.0 }.Concat(Enumerable.Repeat(0.0, 1001)), seen.Points);
    }

    [Fact]
    public void Connect_opens_the_chosen_port()
    {
        using var app = new OpenForm();
        Connect(app.Form);

        var seen = On(app.Form, () => (app.Form.SerialPort1.IsOpen, app.Form.SerialPort1.PortName, app.Form.Status.Text,
            app.Form.Status.BackColor, app.Form.Button1.Enabled, app.Form.Button2.Enabled));
        Assert.Equal((true, ProgramEnd, "Connected", Color.LightGreen, false, true), seen);
    }

    [Theory]
    [InlineData(new byte[] { 17, 250, 3 })]
    [InlineData(new byte[] { 17, 250, 3, 40, 9 })]
    public void A_read_from_the_device_is_plotted_as_the_last_points(byte[] read)
    {
        using var app = new OpenForm();
        Connect(app.Form);
        // The count is taken before the write because the series length must not change. New
        // values appear at its end while the count stays as it was.
        int count = On(app.Form, () => app.Form.Chart1.Series["Series1"].Points.Count);

        WriteAsDevice(read);

        var points = app.Form.Chart1.Series["Series1"].Points;
        // Polls on the UI thread until the last point equals the last byte written; for 17, 250, 3
        // that means until it reads 3.
        WaitFor(() => On(app.Form, () => points[points.Count - 1].YValues[0] == read.Last()));
        var seen = On(app.Form, () => (points.Count, points.Skip(points.Count - read.Length).Select(p => p.YValues[0]).ToArray(), app.Form.TextBox1.Text));
        Assert.Equal(count, seen.Item1);
        Assert.Equal(read.Select(b => (double)b), seen.Item2);
        // TextBox1 shows how many bytes the read brought in: "3", or "5" for the longer read.
        Assert.Equal(read.Length.ToString(), seen.Item3);
    }

    [Fact]
    public void Two_reads_before_the_display_runs_are_both_plotted_in_order()
    {
        using var app = new OpenForm();
        Connect(app.Form);
        int reads = 0;
        // This handler is added after Form1's own, so each increment means Form1's handler has
        // already taken that read's bytes.
        app.Form.SerialPort1.DataReceived += (sender, e) => Interlocked.Increment(ref reads); // runs after Form1's Read
        using var uiBusy = new ManualResetEventSlim();
        // Parks the UI thread in Wait so that both reads arrive before any display work can run.
        // Set releases it afterwards.
        app.Form.BeginInvoke(new Action(uiBusy.Wait));

        WriteAsDevice(17, 250, 3);
        WaitFor(() => Volatile.Read(ref reads) == 1);
        WriteAsDevice(40, 9, 120);
        WaitFor(() => Volatile.Read(ref reads) == 2);
        uiBusy.Set();

        var points = app.Form.Chart1.Series["Series1"].Points;
        Assert.Equal(new[] { 17.0, 250.0, 3.0, 40.0, 9.0, 120.0 },
            On(app.Form, () => points.Skip(points.Count - 6).Select(p => p.YValues[0]).ToArray()));
    }

    [Fact]
    public void Disconnect_closes_the_port()
    {
        using var app = new OpenForm();
        Connect(app.Form);
        On(app.Form, app.Form.Button2.PerformClick);

        var seen = On(app.Form, () => (app.Form.SerialPort1.IsOpen, app.Form.Status.Text, app.Form.Status.BackColor,
            app.Form.Button1.Enabled, app.Form.Button2.Enabled));
        Assert.Equal((false, "Disconnected", Color.MistyRose, true, false), seen);
    }

    [Fact]
    public void Connect_with_no_port_to_select_says_so_and_stays_disconnected()
    {
        using var app = new OpenForm();
        On(app.Form, app.Form.Ports.Items.Clear);
        // BeginInvoke rather than On, because the click opens a modal message box that keeps the
        // UI thread busy until CloseMessageBox closes it; On would time out.
        app.Form.BeginInvoke(new Action(app.Form.Button1.PerformClick));

        Assert.Equal("No com port to select", CloseMessageBox());
        Assert.Equal((false, "Disconnected"), On(app.Form, () => (app.Form.SerialPort1.IsOpen, app.Form.Status.Text)));
    }

    [Fact]
    public void Connect_to_a_port_that_fails_to_open_shows_the_error_and_stays_disconnected()
    {
        using var app = new OpenForm();
        // Items.Add returns the new item's index, which selects the added name at once. The test
        // only requires that some error text is shown.
        On(app.Form, () => app.Form.Ports.SelectedIndex = app.Form.Ports.Items.Add("/dev/ttyUSB9"));
        app.Form.BeginInvoke(new Action(app.Form.Button1.PerformClick));

        Assert.NotEmpty(CloseMessageBox());
        Assert.Equal((false, "Disconnected", true, false),
            On(app.Form, () => (app.Form.SerialPort1.IsOpen, app.Form.Status.Text, app.Form.Button1.Enabled, app.Form.Button2.Enabled)));
    }

    private static void Connect(Form1 form)
    {
        On(form, () => form.Ports.SelectedItem = ProgramEnd);
        On(form, form.Button1.PerformClick);
    }

    private static void WriteAsDevice(params byte[] bytes)
    {
        // Each call opens the device end named by the environment variable, writes the bytes in
        // one Write and closes it again.
        using var device = new FileStream(Environment.GetEnvironmentVariable("ECG_DEVICE_END"), FileMode.Open, FileAccess.Write);
        device.Write(bytes, 0, bytes.Length);
    }

    // The message box that Form1 shows: its text, and it is closed.
    private static string CloseMessageBox()
    {
        Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is not Form1 && f.Visible));
        // The message is read through a non-public property by reflection. If the box has no such
        // property, message is null and GetValue throws.
        PropertyInfo message = box.GetType().GetProperty("UIAMessage", BindingFlags.Instance | BindingFlags.NonPublic);
        string text = On(box, () => (string)message.GetValue(box));
        On(box, box.Close);
        return text;
    }

    // Runs the action on the control's UI thread; a UI thread that hangs (in a message box) fails the test.
    private static T On<T>(Control control, Func<T> action)
    {
        // BeginInvoke with a timed wait instead of Invoke, so a UI thread stuck in a message box
        // fails the test after ten seconds instead of blocking it forever.
        IAsyncResult done = control.BeginInvoke(action);
        Assert.True(done.AsyncWaitHandle.WaitOne(10000), "the form did not answer");
        return (T)control.EndInvoke(done);
    }

    /// <summary>
    /// Wraps the action in a Func that returns 0, so both overloads share one path.
    /// </summary>
    private static void On(Control control, Action action) => On(control, () => { action(); return 0; });

    private static T WaitFor<T>(Func<T> probe)
    {
        for (var deadline = DateTime.Now.AddSeconds(10); DateTime.Now < deadline; Thread.Sleep(20))
        {
            try
            {
                T value = probe();
                // A null or false result means not ready yet. A bool probe therefore returns only
                // once it gives true, and an object probe once it finds something.
                if (value is not null && !Equals(value, false))
                    return value;
            }
            catch (InvalidOperationException)
            {
                // The list of open forms changed meanwhile.
            }
        }
        // Reached after about 500 tries, 20 ms apart, over ten seconds.
        throw new TimeoutException("nothing came in time");
    }

    // A Form1 shown on a UI thread of its own, closed at the end of the test.
    private sealed class OpenForm : IDisposable
    {
        private readonly Thread ui;

        public OpenForm()
        {
            // Set from the UI thread's Shown event. Waiting on it makes sure Form is assigned and
            // visible before the test uses it.
            using var shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(10000), "Form1 was not shown");
        }

        public Form1 Form { get; private set; }

        public void Dispose()
        {
            On(Form, Form.Close);
            // The join result is not checked; the thread is a background thread, so a form that
            // fails to close cannot keep the process alive.
            ui.Join(10000);
        }
    }
}
