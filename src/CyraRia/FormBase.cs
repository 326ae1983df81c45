using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Base class for the app's forms, giving them a shared Tahoma 10 font.
    /// </summary>
    public class FormBase : Form
    {
        private System.ComponentModel.IContainer components;
        protected static readonly Color MICROSOFT_BLUE = Color.FromArgb(0, 120, 215);

        /// <summary>
        /// Initializes a new instance of the <see cref="FormBase"/> class.
        /// </summary>
        public FormBase()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so it overrides the designer default. With
            // AutoScaleMode.Font, layout scales with this font in derived forms.
            this.Font = new Font("Tahoma", 10f);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FormBase";
        }
        #endregion
    }
}
