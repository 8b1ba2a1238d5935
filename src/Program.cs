/*
 * Runs a small window whose one-second timer drives every DatePanel it hosts and keeps Windows
 * awake while a panel reports it is still counting. On each tick, every true result from a panel
 * resets the system and display idle timers once. No continuous flag is set, so normal idle
 * timeouts apply again once the panels stop returning true. Power events stop the timer on suspend
 * and restart it on resume. The toolbar locks the workstation, shows the About dialog or closes
 * the window.
 */
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

public sealed partial class MainForm : Form
{
    #region Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.FlowLayoutPanel typePanel;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton lockStripButton;
    private System.Windows.Forms.ToolStripSeparator lockSeparator;
    private System.Windows.Forms.ToolStripButton aboutStripButton;
    private System.Windows.Forms.Timer preventSleepTimer;
    private System.Windows.Forms.ToolStripButton closeStripButton;
    private System.Windows.Forms.ToolStripSeparator aboutSeparator;
    private Panel mainPanel;

    /// <summary>
    /// Create a new instance of MainForm
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(OnPowerModeChanged);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lockStripButton = new ToolStripButton("Lock", null, this.lockStripButton_Click);
        this.lockSeparator = new ToolStripSeparator();
        this.aboutStripButton = new ToolStripButton("About", null, this.aboutStripButton_Click);
        this.aboutSeparator = new ToolStripSeparator();
        this.closeStripButton = new ToolStripButton("Close", null, this.closeStripButton_Click);
        this.toolStrip = new ToolStrip();
        this.toolStrip.Items.AddRange(new ToolStripItem[] { this.lockStripButton, this.lockSeparator, this.aboutStripButton, this.aboutSeparator, this.closeStripButton });
        this.typePanel = new FlowLayoutPanel();
        this.typePanel.Dock = DockStyle.Fill;
        this.typePanel.Controls.Add(new DatePanel());
        this.mainPanel = new Panel();
        this.mainPanel.Dock = DockStyle.Fill;
        this.mainPanel.Controls.Add(this.typePanel);
        this.preventSleepTimer = new System.Windows.Forms.Timer(this.components);
        this.preventSleepTimer.Interval = 1000;
        this.preventSleepTimer.Tick += new System.EventHandler(this.preventSleepTimer_Tick);
        this.preventSleepTimer.Enabled = true;
        this.ClientSize = new System.Drawing.Size(220, 145);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.toolStrip);
    }

    #endregion

    private void lockStripButton_Click(object sender, System.EventArgs e)
    {
        NativeMethods.LockWorkStation();
    }

    private void aboutStripButton_Click(object sender, System.EventArgs e)
    {
        // Passing this as owner lets the dialog's CenterParent position work, and the using block
        // disposes it, because a form shown with ShowDialog is not disposed when it closes.
        using (AboutForm about = new AboutForm())
        {
            about.ShowDialog(this);
        }
    }

    private void closeStripButton_Click(object sender, System.EventArgs e)
    {
        // Closing the main form ends Application.Run, and with it the program.
        this.Close();
    }

    private void preventSleepTimer_Tick(object sender, System.EventArgs e)
    {
        // Every child of typePanel is cast to DatePanel, so adding any other kind of control would
        // throw InvalidCastException here.
        foreach (DatePanel panel in this.typePanel.Controls)
        {
            if (panel.Tick())
            {
                // ES_SYSTEM_REQUIRED | ES_DISPLAY_REQUIRED
                NativeMethods.SetThreadExecutionState(0x1 | 0x2);
            }
        }
    }

    private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
    {
        if (e.Mode == PowerModes.Suspend)
        {
            this.preventSleepTimer.Stop();
        }
        else if (e.Mode == PowerModes.Resume)
        {
            this.preventSleepTimer.Start();
        }
    }
}

internal sealed class Startup
{
    [System.STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new MainForm());
    }
}
