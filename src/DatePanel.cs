using System;
using System.Windows.Forms;

public sealed partial class DatePanel : UserControl
{
    #region  Designer generated code

    private DateTime nTimer;
    private DateTime nstartupTime;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox hoursTextbox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label remainingTimeLabel;
    private System.Windows.Forms.Label timeLabel;
    private System.Windows.Forms.Button resetButton;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Button pauseButton;

    /// <summary>
    /// Create a new instance of DatePanel
    /// </summary>
    public DatePanel()
    {
        //This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // Both values start at midnight of today, so the shown time begins at zero.
        nstartupTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        nTimer = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        // The format string is looked up in StringResources by its integer id, so the displayed
        // layout depends on that stored entry.
        timeLabel.Text = nTimer.ToString(StringResources.GetString(1259423217));
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if ((disposing)) {
            if ((components != null)) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    #endregion
}
