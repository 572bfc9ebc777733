/*
 * Takes one snapshot of the licence file path, the loaded licence data and the whole days left
 * until the key expires.
 */
using System;

internal sealed class LicenseContext
{
   private static LicenseContext instance;

   private String filePath;

   private LicenseData state;

   private Int32 daysRemaining;

   public static LicenseContext Current { get; }

   public String FilePath { get; private set; }

   public LicenseData State { get; private set; }

   public Int32 DaysRemaining { get; private set; }

   static LicenseContext()
   {
      LicenseKey key = LicenseValidator.CurrentLicense.Key;
      // TimeSpan.Days truncates, so 36 hours left gives 1; an expired key gives 0 or less, and no
      // key gives 0. State is the same object the licence window fills, but DaysRemaining is not
      // recomputed.
      Current = new LicenseContext
      {
         FilePath = LicenseValidator.LicenseFilePath,
         State = LicenseValidator.CurrentLicense,
         DaysRemaining = key == null ? 0 : new TimeSpan(key.ExpiryTicks - LicenseValidator.Timestamp).Days
      };
   }
}
