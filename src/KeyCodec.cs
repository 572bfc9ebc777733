using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Holds the constants used to build and check keys.
/// </summary>
internal static class KeyCodec
{
   internal const String Separator = "-";

   // ReSharper disable once StringLiteralTypo
   private const String KeySalt = "<KEY_SALT>";

   /// <summary>
   /// Readonly array reference, but its elements can still be changed.
   /// </summary>
   internal static readonly Int32[] CheckWeights = { 7, 3, 1 };

   /// <summary>
   /// Upper Case HexCharacters
   /// </summary>
   private const String HexDigits = "0123456789ABCDEF";

   internal const Int32 BaseYear = 2019;

   /// <summary>
   /// A-Z 0-9
   /// </summary>
   internal const String KeyAlphabet = "0123456789ABCDEFGHIJKLMNOPRSTQUVWXYZ";

   /// <summary>
   /// The check character over the given key characters, each weighted by CheckWeights in turn.
   /// </summary>
   internal static Char GetCheckChar(String text)
   {
      Int32 sum = text.Select((c, i) => KeyAlphabet.IndexOf(c) * CheckWeights[i % CheckWeights.Length]).Sum();
      return KeyAlphabet[sum % KeyAlphabet.Length];
   }

   /// <summary>
   /// The signature of a key: the first 4 bytes of the salted SHA-256 of its groups and the product code.
   /// </summary>
   internal static String GetSignature(String customerId, String serialNumber, String code)
   {
      String text = String.Join(Separator, customerId, serialNumber, code, LicenseValidator.ProductCode) + KeySalt;
      using (SHA256 sha = SHA256.Create())
      {
         return String.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Take(4).Select(b => $"{HexDigits[b >> 4]}{HexDigits[b & 15]}"));
      }
   }
}
