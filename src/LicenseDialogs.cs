/*
 * Checks whether a usable licence is loaded and, while none is, keeps asking the user to enter
 * one.
 */
using System;
using System.Windows.Forms;
using LicenceManager;
using Shared.Lizenz;

internal static class LicenseDialogs
{
   private const String LicenseMissingMessage = "Die Lizenz für dieses Softwareprodukt existiert nicht oder ist ungültig! \r\n\r\nWenn Sie das Programm nutzen möchten,  müssen Sie eine geeignete Lizenz erwerben. \r\n\r\nMöchten Sie jetzt eine gültige Lizenz für dieses Produkt eingeben?";

   private const String InvalidKeyTitle = "Ungültiger Lizenzschlüssel";

   /// <summary>
   /// A key counts as licensed when it has parsed and its expiry lies after the timestamp fixed
   /// when LicenseValidator started, so a key entered later is checked against that same instant.
   /// </summary>
   internal static Boolean IsLicensed => LicenseValidator.CurrentLicense.Key != null && !LicenseValidator.CurrentLicense.Key.IsExpiring;

   private static String DialogCaption { get; } = LicenseRes.ProductNameText;

   /// <summary>
   /// Asks for a licence until one is valid; returns false when the user declines.
   /// </summary>
   internal static Boolean RequestLicense()
   {
      // The loop checks again after each window closes; the window writes into the same
      // CurrentLicense object, and cancelling the window leads to the question again.
      while (!IsLicensed)
      {
         if (MessageBox.Show(LicenseMissingMessage, DialogCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
         {
            return false;
         }

         using (LicenseWindow window = new LicenseWindow(LicenseValidator.CurrentLicense))
         {
            window.ShowDialog();
         }
      }

      return true;
   }
}
