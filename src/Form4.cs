namespace gMeter
{
    using System.Windows.Forms;

    /// <summary>
    /// The screen that bottom icon 4 opens. Nothing in the dashboard says what it shows.
    /// </summary>
    public class Form4 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form4()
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
            // Form4
            //
            this.Name = "Form4";
            this.Text = "Form4";
            this.ResumeLayout(false);
        }
    }
}
