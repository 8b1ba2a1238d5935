/*
 * Counts time as a clock that starts at midnight of the day the panel is created and moves one
 * second each time its owner calls Tick. The count can be paused or reset, and it is checked
 * against an optional number of hours typed in the box. Tick reports whether counting is running
 * and still inside that limit.
 */
using System;
using System.Windows.Forms;

public sealed partial class DatePanel : UserControl
{
    #region  Designer generated code

    private DateTime countedTime;
    private DateTime startupTime;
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
    /// False by default, so the count runs as soon as the panel exists.
    /// </summary>
    private bool paused;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.label1 = new Label();
        this.hoursTextbox = new TextBox();
        this.label2 = new Label();
        this.remainingTimeLabel = new Label();
        this.timeLabel = new Label();
        this.resetButton = new Button();
        this.imageList1 = new ImageList(this.components);
        this.pauseButton = new Button();
        this.label1.Text = "Hours:";
        this.label1.Location = new System.Drawing.Point(3, 6);
        this.hoursTextbox.Location = new System.Drawing.Point(106, 3);
        this.label2.Text = "Remaining:";
        this.label2.Location = new System.Drawing.Point(3, 32);
        this.remainingTimeLabel.Location = new System.Drawing.Point(106, 32);
        this.timeLabel.Location = new System.Drawing.Point(3, 58);
        this.timeLabel.Width = 177;
        this.resetButton.Text = "Reset";
        this.resetButton.Location = new System.Drawing.Point(3, 84);
        this.resetButton.Click += new EventHandler(this.resetButton_Click);
        // Blank placeholders: 0 pause, 1 resume.
        this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
        this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
        this.pauseButton.Text = "Pause";
        this.pauseButton.ImageList = this.imageList1;
        this.pauseButton.ImageIndex = 0;
        this.pauseButton.Location = new System.Drawing.Point(84, 84);
        this.pauseButton.Click += new EventHandler(this.pauseButton_Click);
        this.Controls.AddRange(new Control[] { this.label1, this.hoursTextbox, this.label2, this.remainingTimeLabel, this.timeLabel, this.resetButton, this.pauseButton });
        this.Size = new System.Drawing.Size(209, 110);
    }

    /// <summary>
    /// Create a new instance of DatePanel
    /// </summary>
    public DatePanel()
    {
        //This call is required by the Windows.Forms Designer.
        InitializeComponent();
        startupTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        countedTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        timeLabel.Text = countedTime.ToString(StringResources.GetString(1259423217));
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Moves the count on one second unless paused; true while not paused and the hours typed
    /// have not run out (no number typed means no limit).
    /// </summary>
    public bool Tick()
    {
        if (!paused)
        {
            countedTime = countedTime.AddSeconds(1);
        }
        timeLabel.Text = countedTime.ToString(StringResources.GetString(1259423217));
        double hours;
        // Parsed with the current culture; empty or non-numeric text means no limit, so only the
        // pause state decides the result.
        if (!double.TryParse(hoursTextbox.Text, out hours))
        {
            remainingTimeLabel.Text = string.Empty;
            return !paused;
        }
        // Example: hours 1.5 and count 00:30:00 give 01:30:00 - 00:30:00 = 01:00:00 remaining;
        // once the count passes 01:30:00 the span turns negative and Tick returns false. An hour
        // value beyond the DateTime range makes AddHours throw.
        TimeSpan remaining = startupTime.AddHours(hours) - countedTime;
        remainingTimeLabel.Text = remaining.ToString();
        return !paused && remaining > TimeSpan.Zero;
    }

    private void resetButton_Click(object sender, EventArgs e)
    {
        // Only the count goes back to midnight; the paused flag is kept, and the remaining time is
        // recomputed on the next Tick.
        countedTime = startupTime;
        timeLabel.Text = countedTime.ToString(StringResources.GetString(1259423217));
    }

    private void pauseButton_Click(object sender, EventArgs e)
    {
        paused = !paused;
        pauseButton.ImageIndex = paused ? 1 : 0;
        pauseButton.Text = paused ? "Resume" : "Pause";
    }
}
