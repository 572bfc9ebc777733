namespace Shared.Lizenz
{
   /// <summary>
   /// Where the licence comes from: the local licence file or the LiMa licence server.
   /// </summary>
   internal enum LiMaType
   {
      Local,
      Server
   }
}
