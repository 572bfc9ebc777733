using System;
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
}
