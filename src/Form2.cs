namespace gMeter
{
    using System.Windows.Forms;

    /// <summary>
    /// The screen that bottom icon 2 opens. Nothing in the dashboard says what it shows.
    /// </summary>
    public class Form2 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form2()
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
            // Form2
            //
            this.Name = "Form2";
            this.Text = "Form2";
            this.ResumeLayout(false);
        }
    }
}
