using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;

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

    /// <summary>
    /// Create a new instance of AboutForm
    /// </summary>
    public AboutForm()
    {
        //This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // The caption format gets one argument, so a placeholder above {0} in the stored string
        // makes string.Format throw FormatException.
        this.Text = string.Format(StringResources.GetString(1259422692), GetAssemblyTitle());
        title.Text = GetProductName();
        // The version text is likewise a stored format filled with one value.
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
        if ((disposing)) {
            if ((components != null)) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    #endregion
}
