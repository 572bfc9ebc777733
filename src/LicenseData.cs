/*
 * Holds the licence owner's name, company, e-mail and parsed key, shared and changed in place by
 * the validator and the licence window.
 */
using System;

internal sealed class LicenseData
{
   private String customerName;

   private String companyName;

   private String email;

   private LicenseKey key;

   internal String CustomerName { get; set; }

   internal String CompanyName { get; set; }

   internal String Email { get; set; }

   internal LicenseKey Key { get; set; }
}
