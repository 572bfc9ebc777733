using System;
using System.Collections.Generic;

/// <summary>
/// Holds the product state flags as read-only static properties; nothing in this class sets them
/// after type initialisation.
/// </summary>
internal static class ProductFlags
{
   private const Char Separator = '-';

   /// <summary>
   /// Keyed by a single character, so each character maps to at most one entry.
   /// </summary>
   private static readonly Dictionary<Char, a> entries;

   public static Boolean IsTrialActive { get; }

   public static Boolean IsFullVersion { get; }

   public static Boolean IsExpired { get; }

   public static Boolean IsLocked { get; }
}
