/*
 * Exercises the main window, about box and date panel through their private controls, which Field
 * reads by reflection, driving them with clicks, text changes and Tick calls and checking the
 * resulting text and return values.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class Tests
{
    /// <summary>
    /// Reads a non-public instance field by name; a misspelled name makes GetField return null and
    /// the call throw.
    /// </summary>
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    [Fact]
    public void MainWindowHoldsToolbarAndOneDatePanel()
    {
        using (var form = new MainForm())
        {
            Assert.Equal(new[] { "Lock", "", "About", "", "Close" },
                Field<ToolStrip>(form, "toolStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            // The type panel must hold exactly one control, and it must be a DatePanel.
            Assert.IsType<DatePanel>(Assert.Single(Field<FlowLayoutPanel>(form, "typePanel").Controls.Cast<Control>()));
        }
    }

    [Fact]
    public void CloseButtonClosesMainWindow()
    {
        // No using block here, because the close click itself must dispose the shown form, which
        // the assert checks.
        var form = new MainForm();
        form.Show();
        Field<ToolStripButton>(form, "closeStripButton").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void AboutShowsTheBuiltAssemblyInformation()
    {
        using (var about = new AboutForm())
        {
            Assert.Equal("Wake Counter", Field<Label>(about, "title").Text);
            Assert.Equal("Copyright 2026 the Wake Counter developers", Field<Label>(about, "copyright").Text);
            Assert.StartsWith("Counts time against", Field<Label>(about, "description").Text);
            Assert.Equal(typeof(AboutForm).Assembly.CodeBase, Field<TextBox>(about, "uriLabel").Text);
        }
    }

    [Fact]
    public void CountsUntilTheHoursRunOut()
    {
        var panel = new DatePanel();
        Field<TextBox>(panel, "hoursTextbox").Text = "1";
        // Runs 3599 ticks against a one-hour limit, and each one must still return true.
        for (int second = 1; second < 3600; second++)
        {
            Assert.True(panel.Tick());
        }
        Assert.Equal("00:00:01", Field<Label>(panel, "remainingTimeLabel").Text);
        // The 3600th tick uses up the limit and returns false.
        Assert.False(panel.Tick());
    }

    [Fact]
    public void PauseStopsCountAndKeepAwakeAndResetBringsTimeBack()
    {
        var panel = new DatePanel();
        var time = Field<Label>(panel, "timeLabel");
        var pause = Field<Button>(panel, "pauseButton");
        string start = time.Text;
        // While paused, Tick returns false, the time text stays put and the button switches to
        // image 1.
        pause.PerformClick();
        Assert.False(panel.Tick());
        Assert.Equal(start, time.Text);
        Assert.Equal(1, pause.ImageIndex);
        pause.PerformClick();
        Assert.True(panel.Tick());
        Assert.NotEqual(start, time.Text);
        // Reset restores the starting time text after one counted tick.
        Field<Button>(panel, "resetButton").PerformClick();
        Assert.Equal(start, time.Text);
    }

    [Fact]
    public void HoursThatAreNoNumberGiveNoLimit()
    {
        var panel = new DatePanel();
        var hours = Field<TextBox>(panel, "hoursTextbox");
        var remaining = Field<Label>(panel, "remainingTimeLabel");
        // Zero hours stops counting at once, while text that is no number keeps counting with a
        // blank remaining label.
        hours.Text = "0";
        Assert.False(panel.Tick());
        hours.Text = "abc";
        Assert.True(panel.Tick());
        Assert.Equal("", remaining.Text);
    }
}
