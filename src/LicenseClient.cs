/*
 * Holds one shared client state for a licence server, starting in local mode with the process's
 * user name, machine name and licence file path. Connect switches to server mode and posts an
 * application key with the client and machine names as a form. It takes the session id and the
 * token from the first two lines of the reply. A network error becomes a LicenseException that
 * shows the localized activation-failure text.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using JetBrains.Annotations;
using LicenceManager;
using Shared.Lizenz;

internal sealed class LicenseClient
{
   private static LicenseClient instance;

   [NotNull]
   private const String ApplicationKey = "<APPLICATION_KEY>";

   [NotNull]
   private LiMaType mode;

   [NotNull]
   private String serverAddress;

   [NotNull]
   private String clientName;

   [NotNull]
   private String sessionId;

   [NotNull]
   private String token;

   [NotNull]
   private String machineId;

   [NotNull]
   private String localPath;

   private Boolean isOnline;

   public static LicenseClient Instance { get; }

   [NotNull]
   public LiMaType Mode { get; private set; }

   [NotNull]
   public String ServerAddress { get; private set; }

   [NotNull]
   public String ClientName { get; private set; }

   [NotNull]
   public String SessionId { get; private set; }

   [NotNull]
   public String Token { get; private set; }

   [NotNull]
   public String MachineId { get; private set; }

   [NotNull]
   private String LocalPath { get; set; }

   public Boolean IsOnline { get; private set; }

   static LicenseClient()
   {
      // The static constructor creates the only instance, so Instance is set before any member is
      // used; reading LicenseFilePath runs LicenseValidator's static constructor first.
      Instance = new LicenseClient
      {
         Mode = LiMaType.Local,
         ClientName = Environment.UserName,
         MachineId = Environment.MachineName,
         LocalPath = LicenseValidator.LicenseFilePath
      };
   }

   /// <summary>
   /// Logs in at the LiMa licence server, whose reply holds the session id and the token on two
   /// lines; a failed login throws a LicenseException.
   /// </summary>
   public void Connect(String serverAddress)
   {
      // Mode and ServerAddress are set before the request, so they keep these values even when the
      // login throws.
      Mode = LiMaType.Server;
      ServerAddress = serverAddress;
      try
      {
         using (WebClient client = new WebClient())
         {
            // UploadValues sends these pairs as an HTTP POST form body.
            NameValueCollection form = new NameValueCollection { { "application", ApplicationKey }, { "client", ClientName }, { "machine", MachineId } };
            // The reply is split on '\n' only; Trim then removes a trailing '\r' from
            // Windows-style line ends.
            String[] lines = Encoding.UTF8.GetString(client.UploadValues(serverAddress, form)).Split('\n');
            SessionId = lines[0].Trim();
            // A one-line reply makes lines[1] throw IndexOutOfRangeException, which passes through
            // the catch below unchanged.
            Token = lines[1].Trim();
            // IsOnline becomes true only after both the session id and the token have been read.
            IsOnline = true;
         }
      }
      catch (WebException exception)
      {
         // The technical message is kept as Message, while ErrorText carries the localized text
         // for the user.
         throw new LicenseException(exception.Message, LicenseRes.ActivationFailedText);
      }
   }
}
