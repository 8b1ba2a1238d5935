using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

public sealed partial class MainForm : Form
{
    #region Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.FlowLayoutPanel typePanel;
    private System.Windows.Forms.ToolStrip menuStrip;
    private System.Windows.Forms.ToolStripButton lockStripButton;
    private System.Windows.Forms.ToolStripSeparator lockSeparator;
    private System.Windows.Forms.ToolStripButton aboutStripButton;
    private System.Windows.Forms.Timer preventSleepTimer;
    private System.Windows.Forms.ToolStripButton closeStripButton;
    private System.Windows.Forms.ToolStripSeparator spliterMenuStrip;
    private Panel mainPanel;

    /// <summary>
    /// Create a new instance of MainForm
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
        // DoubleBuffer only takes effect together with UserPaint and AllPaintingInWmPaint; all
        // three are set to reduce flicker on redraw.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        // SystemEvents is static and keeps a reference to this handler, so the form stays
        // reachable until the handler is removed.
        SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(OnPowerModeChanged);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components stays null when the designer adds no components that need disposing.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}

internal sealed class Startup
{
}
