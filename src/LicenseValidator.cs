using System;
using System.IO;
using System.Windows.Forms;
using JetBrains.Annotations;

/// <summary>
/// Static holder for the current licence and fixed product values.
/// </summary>
internal static class LicenseValidator
{
   /// <summary>
   /// Marked NotNull, so code that reads it may skip null checks.
   /// </summary>
   [NotNull]
   private static LicenseData currentLicense;

   [NotNull]
   internal static LicenseData CurrentLicense { get; set; }

   [NotNull]
   internal static String ProductCode { get; }

   /// <summary>
   /// Get-only static values, so they stay the same for the lifetime of the process.
   /// </summary>
   internal static Char CheckSeparator { get; }

   internal static Char CheckDigit { get; }

   internal static Byte Version { get; }

   internal static Int64 Timestamp { get; }

   [NotNull]
   internal static String LicenseFilePath { get; }

   /// <summary>
   /// Reads the licence file (name, company, e-mail and key, one a line) when it exists; a key
   /// that does not parse leaves the licence without a key.
   /// </summary>
   static LicenseValidator()
   {
      ProductCode = Application.ProductName;
      Timestamp = DateTime.Now.Ticks;
      LicenseFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProductCode, "Lizenz.lic");
      CurrentLicense = new LicenseData();
      if (File.Exists(LicenseFilePath))
      {
         String[] lines = File.ReadAllLines(LicenseFilePath);
         CurrentLicense.CustomerName = lines[0];
         CurrentLicense.CompanyName = lines[1];
         CurrentLicense.Email = lines[2];
         try
         {
            CurrentLicense.Key = LicenseKey.Parse(lines[3]);
         }
         catch (LicenseException)
         {
            CurrentLicense.Key = null;
         }
      }
   }
}
