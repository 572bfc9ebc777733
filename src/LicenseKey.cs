using System;

/// <summary>
/// Parsed licence key; setters are private, so the fields change only inside this class.
/// </summary>
internal sealed class LicenseKey
{
   private String customerId;

   private String serialNumber;

   private Char checkChar;

   private Byte edition;

   private Char flagChar;

   /// <summary>
   /// Stored as an Int64 tick count rather than a DateTime.
   /// </summary>
   private Int64 expiryTicks;

   private String signature;

   private String hardwareId;

   /// <summary>
   /// Kept as a DateTime, unlike the expiry, which is stored as raw ticks.
   /// </summary>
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

   internal Boolean IsExpiring { get; }
}
