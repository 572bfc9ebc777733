using System;

/// <summary>
/// Single shared context, reached through Current.
/// </summary>
internal sealed class LicenseContext
{
   private static LicenseContext instance;

   private String filePath;

   private d state;

   private Int32 daysRemaining;

   public static LicenseContext Current { get; }

   public String FilePath { get; private set; }

   public d State { get; private set; }

   /// <summary>
   /// Remaining days as an Int32; nothing shown here stops it from being zero or negative.
   /// </summary>
   public Int32 DaysRemaining { get; private set; }
}
