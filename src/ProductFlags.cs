/*
 * Works out the product state once from the current licence key: trial, full version, expired or
 * locked.
 */
using System;
using System.Collections.Generic;

internal static class ProductFlags
{
   private const Char Separator = '-';

   private static readonly Dictionary<Char, LicenseKind> entries;

   public static Boolean IsTrialActive { get; }

   public static Boolean IsFullVersion { get; }

   public static Boolean IsExpired { get; }

   public static Boolean IsLocked { get; }

   /// <summary>
   /// Reads the flags from the current licence's key: its flag character picks the entry.
   /// </summary>
   static ProductFlags()
   {
      entries = new Dictionary<Char, LicenseKind> { { 'T', LicenseKind.Trial }, { 'F', LicenseKind.Full } };
      LicenseKey key = LicenseValidator.CurrentLicense.Key;
      LicenseKind kind = LicenseKind.Trial;
      // TryGetValue overwrites kind even when the flag is unknown, but known stays false, so an
      // unknown flag character locks the product.
      Boolean known = key != null && entries.TryGetValue(key.FlagChar, out kind);
      IsExpired = key != null && key.IsExpiring;
      IsTrialActive = known && !IsExpired && kind == LicenseKind.Trial;
      IsFullVersion = known && !IsExpired && kind == LicenseKind.Full;
      // Locked covers a missing key, an expired key and an unknown flag; for example, an expired
      // 'F' key sets both IsExpired and IsLocked.
      IsLocked = !IsTrialActive && !IsFullVersion;
   }
}
