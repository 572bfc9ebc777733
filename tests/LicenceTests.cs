/*
 * Tests key parsing, the locked state with no licence, the licence window and prompt, and a
 * refused server login. Modal dialogs are answered by a WinForms timer that closes every open form
 * except a given owner and records each caption. The window's private controls are reached by
 * reflection by their field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using LicenceManager;
using Shared.Lizenz;
using Xunit;

public class LicenceTests
{
   [Theory]
   [InlineData("MUSTER-0001", "form")]
   [InlineData("MUSTER-0001-0T611171Y-00000000", "check character")]
   [InlineData(" muster-0001-0t611171x-00000000 ", "signature")]
   public void ParseRefusesBadKeys(String text, String rule)
   {
      // Each case's rule must appear in the exception's Message, so each one pins which check
      // refused the key.
      LicenseException exception = Assert.Throws<LicenseException>(() => LicenseKey.Parse(text));
      Assert.Contains(rule, exception.Message);
      Assert.Equal(LicenseRes.InvalidLicenseMessage, exception.ErrorText);
   }

   [Fact]
   public void WithoutLicenceTheProductIsLocked()
   {
      Assert.False(LicenseDialogs.IsLicensed);
      Assert.True(ProductFlags.IsLocked);
      Assert.Equal(0, LicenseContext.Current.DaysRemaining);
   }

   [Fact]
   public void WindowRefusesBadKeyAndStaysOpen()
   {
      LicenseData data = new LicenseData();
      using (LicenseWindow window = new LicenseWindow(data))
      {
         window.Show();
         foreach (String box in new[] { "textBox1", "textBox2", "textBox3", "textBox4" })
         {
            Field<TextBox>(window, box).Text = "X";
         }

         List<String> captions = new List<String>();
         // Each tick answers OK to the message box shown by the click and records its caption;
         // disposing the timer stops further answers.
         using (AnswerDialogs(DialogResult.OK, captions, window))
         {
            Field<Button>(window, "button1").PerformClick();
         }

         Assert.Contains("Lizenz ungültig", captions);
         Assert.Null(data.Key);
         // A DialogResult of None means the refused key left the window open.
         Assert.Equal(DialogResult.None, window.DialogResult);
      }
   }

   [Fact]
   public void DecliningThePromptReturnsFalse()
   {
      // Answering No to the prompt must make RequestLicense return false.
      using (AnswerDialogs(DialogResult.No, new List<String>(), null))
      {
         Assert.False(LicenseDialogs.RequestLicense());
      }
   }

   [Fact]
   public void RefusedLoginThrowsActivationFailed()
   {
      using (HttpListener listener = new HttpListener())
      {
         listener.Prefixes.Add("http://127.0.0.1:8732/");
         listener.Start();
         // The callback answers only the first request, with status 403 and an empty body.
         listener.BeginGetContext(result =>
         {
            HttpListenerContext context = listener.EndGetContext(result);
            context.Response.StatusCode = 403;
            context.Response.Close();
         }, null);
         LicenseException exception = Assert.Throws<LicenseException>(() => LicenseClient.Instance.Connect("http://127.0.0.1:8732/"));
         Assert.Equal(LicenseRes.ActivationFailedText, exception.ErrorText);
         // A refused login must leave the client offline.
         Assert.False(LicenseClient.Instance.IsOnline);
      }
   }

   [Fact]
   public void TextsComeFromTheResource()
   {
      Assert.Equal("Ungültiger Lizenzschlüssel", LicenseRes.InvalidKeyTitle);
   }

   private static T Field<T>(Object owner, String name)
   {
      // GetField returns null for an unknown name, so a renamed control makes this throw a
      // NullReferenceException.
      return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
   }

   private static Timer AnswerDialogs(DialogResult answer, List<String> captions, Form owner)
   {
      // Ticks run only while a message loop pumps, which an open modal dialog provides;
      // BeginInvoke sets DialogResult after the tick returns, which closes that dialog.
      Timer timer = new Timer { Interval = 200 };
      timer.Tick += (sender, e) =>
      {
         foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
         {
            captions.Add(form.Text);
            form.BeginInvoke(new Action(() => form.DialogResult = answer));
         }
      };
      timer.Start();
      return timer;
   }
}
