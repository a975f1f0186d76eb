namespace ECG_Graph;
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class Form1 : System.Windows.Forms.Form
{

    //Form overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var ChartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
        var DataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0d, 255.0d);
        var DataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0d, 0.0d);
        var Legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        var Series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
        GroupBox1 = new System.Windows.Forms.GroupBox();
        Status = new System.Windows.Forms.Label();
        Label1 = new System.Windows.Forms.Label();
        Button2 = new System.Windows.Forms.Button();
        Button1 = new System.Windows.Forms.Button();
        Ports = new System.Windows.Forms.ComboBox();
        SerialPort1 = new System.IO.Ports.SerialPort(components);
        Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
        TextBox1 = new System.Windows.Forms.TextBox();
        GroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Chart1).BeginInit();
        this.SuspendLayout();
        // 
        // GroupBox1
        // 
        this.GroupBox1.Controls.Add(Status);
        this.GroupBox1.Controls.Add(Label1);
        this.GroupBox1.Controls.Add(Button2);
        this.GroupBox1.Controls.Add(Button1);
        this.GroupBox1.Controls.Add(Ports);
        this.GroupBox1.Location = new System.Drawing.Point(16, 10);
        this.GroupBox1.Margin = new System.Windows.Forms.Padding(4);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
        this.GroupBox1.Size = new System.Drawing.Size(417, 98);
        this.GroupBox1.TabIndex = 23;
        this.GroupBox1.TabStop = false;
        this.GroupBox1.Text = "Communication";
        // 
        // Status
        // 
        Status.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        Status.Location = new System.Drawing.Point(192, 65);
        Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Status.Name = "Status";
        Status.Size = new System.Drawing.Size(208, 21);
        Status.TabIndex = 4;
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Location = new System.Drawing.Point(11, 37);
        Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label1.Name = "Label1";
        Label1.Size = new System.Drawing.Size(69, 17);
        Label1.TabIndex = 3;
        Label1.Text = "COM Port";
        // 
        // Button2
        // 
        Button2.Location = new System.Drawing.Point(300, 33);
        Button2.Margin = new System.Windows.Forms.Padding(4);
        Button2.Name = "Button2";
        Button2.Size = new System.Drawing.Size(100, 28);
        Button2.TabIndex = 2;
        Button2.Text = "Disconnect";
        Button2.UseVisualStyleBackColor = true;
        // 
        // Button1
        // 
        Button1.Location = new System.Drawing.Point(192, 33);
        Button1.Margin = new System.Windows.Forms.Padding(4);
        Button1.Name = "Button1";
        Button1.Size = new System.Drawing.Size(100, 28);
        Button1.TabIndex = 1;
        Button1.Text = "Connect";
        Button1.UseVisualStyleBackColor = true;
        // 
        // Ports
        // 
        Ports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        Ports.FormattingEnabled = true;
        Ports.Location = new System.Drawing.Point(89, 33);
        Ports.Margin = new System.Windows.Forms.Padding(4);
        Ports.Name = "Ports";
        Ports.Size = new System.Drawing.Size(80, 24);
        Ports.TabIndex = 0;
        // 
        // Chart1
        // 
        Chart1.BackColor = System.Drawing.Color.Transparent;
        Chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
        Chart1.BackSecondaryColor = System.Drawing.Color.LightGray;
        Chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
        Chart1.BorderSkin.BackColor = System.Drawing.Color.Maroon;
        ChartArea2.AxisX.LineColor = System.Drawing.Color.Maroon;
        ChartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.AxisY.LineColor = System.Drawing.Color.Maroon;
        ChartArea2.AxisY.MajorGrid.Interval = 0.0d;
        ChartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.AxisY.MajorTickMark.Interval = 0.0d;
        ChartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(255, 192, 192);
        ChartArea2.BackColor = System.Drawing.Color.White;
        ChartArea2.BorderColor = System.Drawing.Color.Maroon;
        ChartArea2.Name = "ChartArea1";
        ChartArea2.ShadowColor = System.Drawing.Color.FromArgb(224, 224, 224);
        Chart1.ChartAreas.Add(ChartArea2);
        Legend2.Enabled = false;
        Legend2.ForeColor = System.Drawing.Color.DimGray;
        Legend2.HeaderSeparatorColor = System.Drawing.Color.Silver;
        Legend2.ItemColumnSeparatorColor = System.Drawing.Color.Silver;
        Legend2.Name = "Legend1";
        Legend2.TitleForeColor = System.Drawing.Color.Maroon;
        Legend2.TitleSeparatorColor = System.Drawing.Color.DarkRed;
        Chart1.Legends.Add(Legend2);
        Chart1.Location = new System.Drawing.Point(16, 116);
        Chart1.Margin = new System.Windows.Forms.Padding(0);
        Chart1.Name = "Chart1";
        Chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
        Series2.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
        Series2.ChartArea = "ChartArea1";
        Series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
        Series2.Color = System.Drawing.Color.Black;
        Series2.EmptyPointStyle.LabelForeColor = System.Drawing.Color.DimGray;
        Series2.IsXValueIndexed = true;
        Series2.LabelForeColor = System.Drawing.Color.Gray;
        Series2.Legend = "Legend1";
        Series2.MarkerBorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
        Series2.MarkerColor = System.Drawing.Color.FromArgb(255, 192, 192);
        Series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
        Series2.Name = "Series1";
        DataPoint5.AxisLabel = "Time";
        DataPoint5.Label = "";
        DataPoint5.LegendText = "";
        Series2.Points.Add(DataPoint5);
        Series2.Points.Add(DataPoint3);
        Series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
        Chart1.Series.Add(Series2);
        Chart1.Size = new System.Drawing.Size(1533, 362);
        Chart1.TabIndex = 24;
        Chart1.Text = "Chart1";
        // 
        // TextBox1
        // 
        TextBox1.Location = new System.Drawing.Point(472, 49);
        TextBox1.Name = "TextBox1";
        TextBox1.Size = new System.Drawing.Size(110, 22);
        TextBox1.TabIndex = 25;
        TextBox1.Visible = false;
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 16.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1371, 489);
        this.Controls.Add(TextBox1);
        this.Controls.Add(Chart1);
        this.Controls.Add(GroupBox1);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "Form1";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "ECG Health ZALDETIX";
        GroupBox1.ResumeLayout(false);
        GroupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Chart1).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox _GroupBox1;

    internal virtual System.Windows.Forms.GroupBox GroupBox1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _GroupBox1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox1 = value;
        }
    }

    private System.Windows.Forms.Label _Status;

    internal virtual System.Windows.Forms.Label Status
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Status;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Status = value;
        }
    }

    private System.Windows.Forms.Label _Label1;

    internal virtual System.Windows.Forms.Label Label1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Label1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }

    private System.Windows.Forms.Button _Button2;

    internal virtual System.Windows.Forms.Button Button2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Button2;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var evnt = new System.EventHandler(Button2_Click);
            if (_Button2 is not null)
            {
                _Button2.Click -= evnt;
            }

            _Button2 = value;
            if (_Button2 is not null)
            {
                _Button2.Click += evnt;
            }
        }
    }

    private System.Windows.Forms.Button _Button1;

    internal virtual System.Windows.Forms.Button Button1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Button1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var evnt = new System.EventHandler(Button1_Click);
            if (_Button1 is not null)
            {
                _Button1.Click -= evnt;
            }

            _Button1 = value;
            if (_Button1 is not null)
            {
                _Button1.Click += evnt;
            }
        }
    }

    private System.Windows.Forms.ComboBox _Ports;

    internal virtual System.Windows.Forms.ComboBox Ports
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Ports;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Ports = value;
        }
    }

    private System.IO.Ports.SerialPort _SerialPort1;

    internal virtual System.IO.Ports.SerialPort SerialPort1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _SerialPort1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            System.IO.Ports.SerialDataReceivedEventHandler DataReceivedEventHandler = SerialPort1_DataReceived;
            if (_SerialPort1 is not null)
            {
                _SerialPort1.DataReceived -= DataReceivedEventHandler;
            }

            _SerialPort1 = value;
            if (_SerialPort1 is not null)
            {
                _SerialPort1.DataReceived += DataReceivedEventHandler;
            }
        }
    }

    private System.Windows.Forms.DataVisualization.Charting.Chart _Chart1;

    internal virtual System.Windows.Forms.DataVisualization.Charting.Chart Chart1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Chart1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Chart1 = value;
        }
    }

    private System.Windows.Forms.TextBox _TextBox1;

    internal virtual System.Windows.Forms.TextBox TextBox1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _TextBox1;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TextBox1 = value;
        }
    }
}
