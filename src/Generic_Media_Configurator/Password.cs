using System;
using System.Drawing;
using System.Windows.Forms;

namespace Generic_Media_Configurator
{
	/// <summary>
	/// Password prompt with no control box, so only OK (or Enter) and Cancel (or Esc) close it. The
	/// caller reads User_Click_On_OK_Button and Result_Password after it closes.
	/// </summary>
	public class Password : Form
  {
    public string Result_Password;
    public bool User_Click_On_OK_Button;

    private Button Ok_Button;

		private Button Cancell_Button;

		private TextBox textBox1;

    private Label label1;

		private System.ComponentModel.Container components;

    /// <summary>
    /// If InitializeComponent throws, the partly built form is disposed before the exception
    /// propagates.
    /// </summary>
    public Password()
    {
      bool initialized = false;
      try {
			InitializeComponent();
			initialized = true;
		}
		finally {
			if (!initialized)
      {
        base.Dispose(true);
      }
		}
		}

    private void Dispose_Components()
    {
      System.ComponentModel.Container container;
      container = components;
      if (container != null)
		{
			container.Dispose();
		}
    }

    private void InitializeComponent()
    {
      this.Ok_Button = new Button();
      this.Cancell_Button = new Button();
      this.textBox1 = new TextBox();
      this.label1 = new Label();
      base.SuspendLayout();
      Point location = new Point(91, 52);
      this.Ok_Button.Location = location;
      this.Ok_Button.Name = "Ok_Button";
      Size size = new Size(75, 23);
      this.Ok_Button.Size = size;
      this.Ok_Button.TabIndex = 0;
      this.Ok_Button.Text = "Ok";
      this.Ok_Button.UseVisualStyleBackColor = true;
      this.Ok_Button.Click += Ok_Button_Click;
      this.Cancell_Button.DialogResult = DialogResult.Cancel;
      Point location2 = new Point(172, 52);
      this.Cancell_Button.Location = location2;
      this.Cancell_Button.Name = "Cancell_Button";
      Size size2 = new Size(75, 23);
      this.Cancell_Button.Size = size2;
      this.Cancell_Button.TabIndex = 1;
      this.Cancell_Button.Text = "Cancell";
      this.Cancell_Button.UseVisualStyleBackColor = true;
      this.Cancell_Button.Click += Cancell_Button_Click;
      Point location3 = new Point(91, 26);
      this.textBox1.Location = location3;
      this.textBox1.Name = "textBox1";
      this.textBox1.PasswordChar = '*';
      Size size3 = new Size(156, 20);
      this.textBox1.Size = size3;
      this.textBox1.TabIndex = 2;
      this.label1.AutoSize = true;
      Point location4 = new Point(32, 29);
      this.label1.Location = location4;
      this.label1.Name = "label1";
      Size size4 = new Size(53, 13);
      this.label1.Size = size4;
      this.label1.TabIndex = 3;
      this.label1.Text = "Password";
      base.AcceptButton = this.Ok_Button;
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      Color white = Color.White;
      base.BackColor = white;
      base.CancelButton = this.Cancell_Button;
      Size size5 = new Size(329, 92);
      base.ClientSize = size5;
      base.ControlBox = false;
      base.Controls.Add(this.label1);
      base.Controls.Add(this.textBox1);
      base.Controls.Add(this.Cancell_Button);
      base.Controls.Add(this.Ok_Button);
      base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      base.MaximizeBox = false;
      base.MinimizeBox = false;
      base.Name = "Password";
      base.StartPosition = FormStartPosition.CenterParent;
      base.Text = "Password";
      base.ResumeLayout(false);
      base.PerformLayout();
    }

    private void Ok_Button_Click(object sender, EventArgs e)
    {
      this.User_Click_On_OK_Button = true;
      // Set only on OK, so a Cancel keeps whatever value was there before.
      this.Result_Password = this.textBox1.Text;
      base.Close();
    }

    private void Cancell_Button_Click(object sender, EventArgs e)
    {
      this.User_Click_On_OK_Button = false;
      base.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (!disposing)
        base.Dispose(false);
      else {
        try
        {
          Dispose_Components();
        }
        finally {
          base.Dispose(true);
        }
      }
    }
  }
}
