/*
 * Reads bytes from a chosen serial port and plots each byte as a point on a chart whose width
 * stays fixed as it scrolls. Form1_Load fills the port list and pre-loads zero points. Connect and
 * Disconnect open and close SerialPort1 and keep the status label and buttons in step. Each
 * DataReceived read fills the shared Buf, and a copy of it goes to the UI thread for drawing.
 */
using System;

namespace ECG_Graph;

public partial class Form1
{

    public Form1()
    {
        // Form1_Load runs when the form first shows, after InitializeComponent has created the
        // controls it uses.
        Load += Form1_Load;
        InitializeComponent();
    }

    /// <summary>
    /// One byte larger than the 4096 that each Read asks for; BufCount marks how many bytes are
    /// valid.
    /// </summary>
    private byte[] Buf = new byte[4097];
    private int BufCount;
    private bool IsConnected;

    private void Form1_Load(object sender, EventArgs e)
    {
        // Load com port list:
        foreach (string PortName in System.IO.Ports.SerialPort.GetPortNames())
        {
            // Import the Serial IO.Ports namespace too
            Ports.Items.Add(PortName);
        }
        if (Ports.Items.Count > 0)
            Ports.SelectedIndex = 0;

        // Set the text for no connection
        IsConnected = false;
        Status.Text = "Disconnected";
        Status.BackColor = System.Drawing.Color.MistyRose;
        Button1.Enabled = true;
        Button2.Enabled = false;

        // Adds 1001 zero points after the two designer points, giving a 1003-point window.
        for (int i = 0; i <= 1000; i++)
            // Fill the graph with zero data points
            Chart1.Series["Series1"].Points.Add(new[] { 0.0d });
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        // When disconnect button is clicked
        if (SerialPort1.IsOpen)
        {
            // The UI resets to disconnected even if Close throws.
            try
            {
                SerialPort1.Close();
            }

            // Something happened and cannot close the port
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }

            // Set the text for no connection
            IsConnected = false;
            Status.Text = "Disconnected";
            Status.BackColor = System.Drawing.Color.MistyRose;
            Button1.Enabled = true;
            Button2.Enabled = false;
        }
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        // When connect button is clicked
        try
        {
            if (Ports.Items.Count == 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("No com port to select", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }
            if (!SerialPort1.IsOpen)
            {
                // If Open throws, the connected-state updates below are skipped.
                SerialPort1.PortName = (string)Ports.SelectedItem;
                SerialPort1.Open();
                // Set the connect text 
                IsConnected = true;
                Status.Text = "Connected";
                Status.BackColor = System.Drawing.Color.LightGreen;
                Button1.Enabled = false;
                Button2.Enabled = true;
            }
        }

        // The serial port tried to do something that is unallowed by system or something happened while opening
        catch (Exception ex)
        {
            Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
        }
    }


    // Display data that has been received by invoking the display procedure
    [STAThread]
    private void DisplayData()
    {
        // The copy is taken before BeginInvoke because the next read refills Buf while the UI
        // thread may still be drawing.
        byte[] Data = new byte[BufCount];
        Array.Copy(Buf, Data, BufCount);
        BeginInvoke(new Action(() => DoDisplay(Data)));
    }

    private void DoDisplay(byte[] Data)
    {
        // Display character received
        for (int I = 0; I < Data.Length; I++)
        {
            // Each byte becomes a y-value from 0 to 255; a 3-byte read adds 3 points and drops 3,
            // so the window stays at 1003 points.
            Chart1.Series["Series1"].Points.Add(new[] { Convert.ToDouble(Data[I]) });
            Chart1.Series["Series1"].Points.RemoveAt(0);
        }
        Chart1.ResetAutoValues();
    }

    // This serial port event happens when device sends information through COM port.
    private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
        // This try catch statement catches any errors that happen while receiving data
        try
        {
            // Take data sent from serial device and put in buffer
            BufCount = SerialPort1.Read(Buf, 0, 4096);
            DisplayData();
            // Goes through BeginInvoke because this handler runs off the UI thread.
            BeginInvoke(new Action<string>(Count => TextBox1.Text = Count), BufCount.ToString());
        }
        catch (Exception)
        {
        }
    }
}
