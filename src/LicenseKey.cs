/*
 * Parses and checks licence keys of four dash-separated groups. Parse first upper-cases the text,
 * then checks the shape and the alphabet, then the check character and then the salted signature
 * from KeyCodec. Only after that does it decode the third group into edition, flag, issue date and
 * expiry date. Each failure, impossible dates included, becomes a LicenseException that carries
 * the localized invalid-licence text.
 */
using System;
using System.Linq;
using LicenceManager;

internal sealed class LicenseKey
{
   private String customerId;

   private String serialNumber;

   private Char checkChar;

   private Byte edition;

   private Char flagChar;

   private Int64 expiryTicks;

   private String signature;

   private String hardwareId;

   private DateTime issuedOn;

   internal String CustomerId { get; private set; }

   internal String SerialNumber { get; private set; }

   internal Char CheckChar { get; private set; }

   internal Byte Edition { get; private set; }

   internal Char FlagChar { get; private set; }

   internal Int64 ExpiryTicks { get; private set; }

   internal String Signature { get; private set; }

   internal String HardwareId { get; private set; }

   internal DateTime IssuedOn { get; private set; }

   /// <summary>
   /// Expiry is midnight at the start of the encoded day, so a key expiring today already counts as
   /// expired.
   /// </summary>
   internal Boolean IsExpiring => ExpiryTicks <= LicenseValidator.Timestamp;

   /// <summary>
   /// Reads a key CUSTOMER-SERIAL-CODE-SIGNATURE; a key that is not valid throws a LicenseException.
   /// </summary>
   internal static LicenseKey Parse(String text)
   {
      String[] groups = text.Trim().ToUpperInvariant().Split(new[] { KeyCodec.Separator }, StringSplitOptions.None);
      // The fourth group is not checked against the alphabet here; only exact equality with the
      // computed signature accepts it.
      if (groups.Length != 4 || groups[2].Length != 9 || (groups[0] + groups[1] + groups[2]).Any(c => KeyCodec.KeyAlphabet.IndexOf(c) < 0))
      {
         throw Invalid("Wrong key form.");
      }

      String code = groups[2];
      // The ninth code character is the check character; it covers the customer and serial groups
      // plus the first eight code characters, joined without separators.
      if (KeyCodec.GetCheckChar(groups[0] + groups[1] + code.Substring(0, 8)) != code[8])
      {
         throw Invalid("Wrong check character.");
      }

      // GetSignature emits upper-case hex and the input was upper-cased above, so a signature
      // typed in lower case still matches.
      if (KeyCodec.GetSignature(groups[0], groups[1], code) != groups[3])
      {
         throw Invalid("Wrong signature.");
      }

      try
      {
         // Code layout: character 0 edition, 1 flag, 2 to 4 issue date, 5 to 7 expiry date, 8
         // check character.
         return new LicenseKey
         {
            CustomerId = groups[0],
            SerialNumber = groups[1],
            CheckChar = code[8],
            Edition = (Byte)KeyCodec.KeyAlphabet.IndexOf(code[0]),
            FlagChar = code[1],
            IssuedOn = GetDate(code, 2),
            ExpiryTicks = GetDate(code, 5).Ticks,
            Signature = groups[3]
         };
      }
      catch (ArgumentOutOfRangeException exception)
      {
         throw Invalid(exception.Message);
      }
   }

   /// <summary>
   /// A date of three key characters: years after KeyCodec.BaseYear, month, day.
   /// </summary>
   private static DateTime GetDate(String code, Int32 start)
   {
      // For example, the characters '5', 'C', 'F' give the year 2019 + 5 = 2024, month 12 and day
      // 15; a month of 0 or above 12 throws ArgumentOutOfRangeException, which Parse turns into a
      // LicenseException.
      return new DateTime(KeyCodec.BaseYear + KeyCodec.KeyAlphabet.IndexOf(code[start]), KeyCodec.KeyAlphabet.IndexOf(code[start + 1]), KeyCodec.KeyAlphabet.IndexOf(code[start + 2]));
   }

   private static LicenseException Invalid(String message)
   {
      return new LicenseException(message, LicenseRes.InvalidLicenseMessage);
   }
}
