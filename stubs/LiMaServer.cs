// Stand-in for the LiMa licence server: listens on the address given (default below) and refuses every login.
using System;
using System.Net;
using System.Text;

internal static class LiMaServer
{
   private static void Main(String[] args)
   {
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8731/");
      listener.Start();
      Console.WriteLine("LiMa stand-in refuses every login at " + String.Join(" ", listener.Prefixes));
      while (true)
      {
         HttpListenerContext context = listener.GetContext();
         Byte[] text = Encoding.UTF8.GetBytes("Login refused.");
         context.Response.StatusCode = 403;
         context.Response.OutputStream.Write(text, 0, text.Length);
         context.Response.Close();
      }
   }
}
