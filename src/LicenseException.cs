using System;

/// <summary>
/// Carries an error text in addition to the base exception message.
/// </summary>
internal sealed class LicenseException : Exception
{
   private String errorText;

   public String ErrorText { get; private set; }
}
