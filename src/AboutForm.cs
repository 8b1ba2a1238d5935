/*
 * Builds a fixed-size About dialog whose texts come from the assembly that contains AboutForm.
 * InitializeComponent lays out a two-column table: a picture spanning all six rows in a 110-pixel
 * column, then the five text controls in rows 0 to 4 and the OK button in row 5 of the second
 * column. The constructor fills those controls through small reflection getters, so it must run
 * after InitializeComponent has created them.
 */
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;
using System.Reflection;

internal sealed partial class AboutForm : System.Windows.Forms.Form
{
    #region Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.PictureBox thePicture;
    private System.Windows.Forms.Label title;
    private System.Windows.Forms.Label version;
    private System.Windows.Forms.Label copyright;
    private System.Windows.Forms.Label description;
    private System.Windows.Forms.TextBox uriLabel;
    private System.Windows.Forms.Button okButton;

    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.thePicture = new PictureBox();
        this.title = new Label();
        this.version = new Label();
        this.copyright = new Label();
        this.description = new Label();
        this.uriLabel = new TextBox();
        this.okButton = new Button();
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.thePicture, 0, 0);
        this.tableLayoutPanel1.SetRowSpan(this.thePicture, 6);
        this.thePicture.Dock = DockStyle.Fill;
        Control[] lines = { this.title, this.version, this.copyright, this.description, this.uriLabel };
        for (int row = 0; row < lines.Length; row++)
        {
            lines[row].Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(lines[row], 1, row);
        }
        this.uriLabel.ReadOnly = true;
        this.okButton.Text = "OK";
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Anchor = AnchorStyles.Right;
        this.tableLayoutPanel1.Controls.Add(this.okButton, 1, 5);
        this.AcceptButton = this.okButton;
        this.ClientSize = new System.Drawing.Size(480, 180);
        this.Controls.Add(this.tableLayoutPanel1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>
    /// Returns the single attribute of type T on this assembly; if there is none the result is
    /// null, and the getters below then throw NullReferenceException when they read its property.
    /// </summary>
    private static T GetAttribute<T>() where T : System.Attribute
    {
        return (T)System.Attribute.GetCustomAttribute(typeof(AboutForm).Assembly, typeof(T));
    }

    private static string GetAssemblyTitle()
    {
        return GetAttribute<AssemblyTitleAttribute>().Title;
    }

    private static string GetProductName()
    {
        return GetAttribute<AssemblyProductAttribute>().Product;
    }

    private static string GetVersion()
    {
        return typeof(AboutForm).Assembly.GetName().Version.ToString();
    }

    private static string GetCopyright()
    {
        return GetAttribute<AssemblyCopyrightAttribute>().Copyright;
    }

    private static string GetDescription()
    {
        return GetAttribute<AssemblyDescriptionAttribute>().Description;
    }

    private static string GetUrl()
    {
        return typeof(AboutForm).Assembly.CodeBase;
    }

    /// <summary>
    /// Create a new instance of AboutForm
    /// </summary>
    public AboutForm()
    {
        //This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // The caption's format string comes from StringResources and takes the assembly title as
        // its only argument.
        this.Text = string.Format(StringResources.GetString(1259422692), GetAssemblyTitle());
        title.Text = GetProductName();
        version.Text = string.Format(StringResources.GetString(1259422600), GetVersion());
        copyright.Text = GetCopyright();
        description.Text = GetDescription();
        uriLabel.Text = GetUrl();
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
}
