using System;

/// <summary>
/// Carries an error text in addition to the base exception message.
/// </summary>
internal sealed class LicenseException : Exception
{
   private String errorText;

   /// <summary>
   /// The message tells what is wrong; the error text is the one shown to the user.
   /// </summary>
   internal LicenseException(String message, String errorText) : base(message)
   {
      ErrorText = errorText;
   }

   public String ErrorText { get; private set; }
}
