namespace Shared.Lizenz
{
   using System;
   using System.ComponentModel;
   using System.Windows.Forms;

   /// <summary>
   /// Form where the user enters customer name, company, e-mail and licence key.
   /// </summary>
   public class LicenseWindow : Form
   {
      /// <summary>
      /// Shown when an entered key is rejected, so the user can correct it and try again.
      /// </summary>
      private const String InvalidKeyMessage = "Der eingegebene Lizenzschlüssel ist nicht gültig. Geben Sie bitte einen gültigen Schlüssel ein.";

      private const String InvalidLicenseTitle = "Lizenz ungültig";

      /// <summary>
      /// Readonly, so this reference is fixed once the form is constructed.
      /// </summary>
      private readonly d licenseState;

      /// <summary>
      /// Designer container for the form's components.
      /// </summary>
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

      /// <summary>
      /// Private, so the entered values are only read inside this form.
      /// </summary>
      private String CustomerName { get; set; }

      private String CompanyName { get; set; }

      private String Email { get; set; }

      private String Key { get; set; }
   }
}
