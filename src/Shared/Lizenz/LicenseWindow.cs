/*
 * A fixed-size dialog for name, company, e-mail and key. OK parses the key: an invalid key shows
 * an error and keeps the dialog open. A valid key goes into the shared licence data, is saved as
 * four lines to the licence file and closes the dialog with OK. Cancel closes the dialog unchanged
 * through the Cancel button's DialogResult.
 */
namespace Shared.Lizenz
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.IO;
   using System.Windows.Forms;

   public class LicenseWindow : Form
   {
      private const String InvalidKeyMessage = "Der eingegebene Lizenzschlüssel ist nicht gültig. Geben Sie bitte einen gültigen Schlüssel ein.";

      private const String InvalidLicenseTitle = "Lizenz ungültig";

      private readonly LicenseData licenseState;

      private IContainer components;

      private Label label1;

      private GroupBox groupBox1;

      private TextBox textBox1;

      private TextBox textBox2;

      private Label label2;

      private TextBox textBox3;

      private Label label3;

      private Button button1;

      private Button button2;

      private PictureBox pictureBox1;

      private TextBox textBox4;

      private Label label4;

      private String CustomerName { get; set; }

      private String CompanyName { get; set; }

      private String Email { get; set; }

      private String Key { get; set; }

      /// <summary>
      /// Shows the licence data that the window fills once a valid key is entered.
      /// </summary>
      internal LicenseWindow(LicenseData licenseState)
      {
         // Kept by reference, so the caller's object, such as CurrentLicense, sees the saved
         // values.
         this.licenseState = licenseState;
         InitializeComponent();
      }

      /// <summary>
      /// Stores the entered licence when its key is valid; otherwise the window stays open.
      /// </summary>
      private void button1_Click(Object sender, EventArgs e)
      {
         CustomerName = textBox1.Text;
         CompanyName = textBox2.Text;
         Email = textBox3.Text;
         Key = textBox4.Text;
         LicenseKey key;
         try
         {
            // Parse trims and upper-cases only for checking; the raw text in Key is what gets
            // saved, and the next start parses it the same way.
            key = LicenseKey.Parse(Key);
         }
         catch (global::LicenseException)
         {
            MessageBox.Show(InvalidKeyMessage, InvalidLicenseTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         // These fields change only after a successful parse, so a rejected key leaves the earlier
         // licence data untouched.
         licenseState.CustomerName = CustomerName;
         licenseState.CompanyName = CompanyName;
         licenseState.Email = Email;
         licenseState.Key = key;
         // Needed on first activation, when the product folder under local application data may
         // not exist yet; an existing folder is left as it is.
         Directory.CreateDirectory(Path.GetDirectoryName(LicenseValidator.LicenseFilePath));
         // Written in the order LicenseValidator reads the file: name, company, e-mail, key.
         File.WriteAllLines(LicenseValidator.LicenseFilePath, new[] { CustomerName, CompanyName, Email, Key });
         // Setting DialogResult closes the modal window; the early return above leaves it unset,
         // so the window stays open.
         DialogResult = DialogResult.OK;
      }

      private void InitializeComponent()
      {
         this.groupBox1 = new GroupBox();
         this.label1 = new Label();
         this.textBox1 = new TextBox();
         this.label2 = new Label();
         this.textBox2 = new TextBox();
         this.label3 = new Label();
         this.textBox3 = new TextBox();
         this.label4 = new Label();
         this.textBox4 = new TextBox();
         this.button1 = new Button();
         this.button2 = new Button();
         this.pictureBox1 = new PictureBox();
         this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.textBox2, this.label3, this.textBox3, this.label4, this.textBox4 });
         this.groupBox1.Location = new Point(12, 12);
         this.groupBox1.Size = new Size(360, 140);
         this.groupBox1.Text = "Lizenzdaten";
         this.label1.AutoSize = true;
         this.label1.Location = new Point(10, 25);
         this.label1.Text = "Name:";
         this.textBox1.Location = new Point(120, 22);
         this.textBox1.Size = new Size(225, 20);
         this.label2.AutoSize = true;
         this.label2.Location = new Point(10, 55);
         this.label2.Text = "Firma:";
         this.textBox2.Location = new Point(120, 52);
         this.textBox2.Size = new Size(225, 20);
         this.label3.AutoSize = true;
         this.label3.Location = new Point(10, 85);
         this.label3.Text = "E-Mail:";
         this.textBox3.Location = new Point(120, 82);
         this.textBox3.Size = new Size(225, 20);
         this.label4.AutoSize = true;
         this.label4.Location = new Point(10, 115);
         this.label4.Text = "Lizenzschlüssel:";
         this.textBox4.Location = new Point(120, 112);
         this.textBox4.Size = new Size(225, 20);
         this.button1.Location = new Point(216, 165);
         this.button1.Text = "OK";
         this.button1.Click += new EventHandler(this.button1_Click);
         this.button2.DialogResult = DialogResult.Cancel;
         this.button2.Location = new Point(297, 165);
         this.button2.Text = "Abbrechen";
         this.pictureBox1.Location = new Point(12, 158);
         this.pictureBox1.Size = new Size(32, 32);
         this.AcceptButton = this.button1;
         this.CancelButton = this.button2;
         this.ClientSize = new Size(384, 200);
         this.Controls.AddRange(new Control[] { this.groupBox1, this.button1, this.button2, this.pictureBox1 });
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.Text = "Lizenz";
      }
   }
}
