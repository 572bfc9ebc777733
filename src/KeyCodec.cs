using System;

/// <summary>
/// Holds the constants used to build and check keys.
/// </summary>
internal static class KeyCodec
{
   private const String Separator = "-";

   // ReSharper disable once StringLiteralTypo
   private const String KeySalt = "<KEY_SALT>";

   /// <summary>
   /// Readonly array reference, but its elements can still be changed.
   /// </summary>
   internal static readonly Int32[] CheckWeights;

   /// <summary>
   /// Upper Case HexCharacters
   /// </summary>
   private const String HexDigits = "0123456789ABCDEF";

   internal const Int32 BaseYear = 2019;

   /// <summary>
   /// A-Z 0-9
   /// </summary>
   internal const String KeyAlphabet = "0123456789ABCDEFGHIJKLMNOPRSTQUVWXYZ";
}
