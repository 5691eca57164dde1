namespace gMeter
{
    using System.Windows.Forms;

    /// <summary>
    /// The screen that bottom icon 3 opens. Nothing in the dashboard says what it shows.
    /// </summary>
    public class Form3 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form3()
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
            // Form3
            //
            this.Name = "Form3";
            this.Text = "Form3";
            this.ResumeLayout(false);
        }
    }
}
