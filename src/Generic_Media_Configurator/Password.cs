/*
 * Modal password prompt: the text box masks input, OK (or the Enter key) stores the typed text in
 * Result_Password and sets User_Click_On_OK_Button before closing, and Cancel (or Escape) clears
 * the flag and closes. Callers read both public fields after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Generic_Media_Configurator
{
	public class Password : Form
  {
    public string Result_Password;
    public bool User_Click_On_OK_Button;

    private Button Ok_Button;

		private Button Cancell_Button;

		private TextBox textBox1;

    private Label label1;

		private System.ComponentModel.Container components;

    public Password()
    {
      // If InitializeComponent throws, the partly built form is disposed before the exception
      // propagates.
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
      if (components != null)
		{
			components.Dispose();
		}
    }

    private void InitializeComponent()
    {
      this.Ok_Button = new Button();
      this.Cancell_Button = new Button();
      this.textBox1 = new TextBox();
      this.label1 = new Label();
      base.SuspendLayout();
      this.Ok_Button.Location = new Point(91, 52);
      this.Ok_Button.Name = "Ok_Button";
      this.Ok_Button.Size = new Size(75, 23);
      this.Ok_Button.TabIndex = 0;
      this.Ok_Button.Text = "Ok";
      this.Ok_Button.UseVisualStyleBackColor = true;
      this.Ok_Button.Click += Ok_Button_Click;
      this.Cancell_Button.DialogResult = DialogResult.Cancel;
      this.Cancell_Button.Location = new Point(172, 52);
      this.Cancell_Button.Name = "Cancell_Button";
      this.Cancell_Button.Size = new Size(75, 23);
      this.Cancell_Button.TabIndex = 1;
      this.Cancell_Button.Text = "Cancell";
      this.Cancell_Button.UseVisualStyleBackColor = true;
      this.Cancell_Button.Click += Cancell_Button_Click;
      this.textBox1.Location = new Point(91, 26);
      this.textBox1.Name = "textBox1";
      this.textBox1.PasswordChar = '*';
      this.textBox1.Size = new Size(156, 20);
      this.textBox1.TabIndex = 2;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(32, 29);
      this.label1.Name = "label1";
      this.label1.Size = new Size(53, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Password";
      base.AcceptButton = this.Ok_Button;
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      base.BackColor = Color.White;
      base.CancelButton = this.Cancell_Button;
      base.ClientSize = new Size(329, 92);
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
