namespace gMeter
{
    using System.Windows.Forms;

    /// <summary>
    /// The screen that bottom icon 5 opens. Nothing in the dashboard says what it shows.
    /// </summary>
    public class Form5 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form5()
        {
            this.InitializeComponent();
        }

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
            this.SuspendLayout();
            //
            // Form5
            //
            this.Name = "Form5";
            this.Text = "Form5";
            this.ResumeLayout(false);
        }
    }
}
