using System;

/// <summary>
/// The host program's start: asks for a licence, prints its state and, given a LiMa server
/// address, logs in there.
/// </summary>
internal static class Program
{
   [STAThread]
   private static void Main(String[] args)
   {
      Console.WriteLine("Licensed: " + LicenseDialogs.RequestLicense());
      Console.WriteLine("Trial {0}, full {1}, expired {2}, locked {3}", ProductFlags.IsTrialActive, ProductFlags.IsFullVersion, ProductFlags.IsExpired, ProductFlags.IsLocked);
      Console.WriteLine("{0} days left, file {1}", LicenseContext.Current.DaysRemaining, LicenseContext.Current.FilePath);
      if (args.Length > 0)
      {
         try
         {
            LicenseClient.Instance.Connect(args[0]);
            Console.WriteLine("Session " + LicenseClient.Instance.SessionId);
         }
         catch (LicenseException exception)
         {
            Console.WriteLine(exception.ErrorText);
         }
      }
   }
}
