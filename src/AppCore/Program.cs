/*
 * Starts the Windows Forms application: it registers an app-domain-wide handler for unhandled
 * exceptions, enables visual styles and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

using WelviLio;

namespace AppCore
{
  static class Program

  {
    private static UnhandledExceptionEventHandler unhandledExceptionHandler;

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {


      AppDomain currentDomain = AppDomain.CurrentDomain;

      if (unhandledExceptionHandler == null)
        unhandledExceptionHandler = OnUnhandledException;

      currentDomain.UnhandledException += unhandledExceptionHandler;

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new WelviLio.Form1());
    }

    private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      Exception exception = (Exception)e.ExceptionObject;
      // The message starts with the pool string at offset 8042 and continues with the exception's
      // full text.
      MessageBox.Show(EncodedStrings.GetString(8042) + exception.ToString());
    }




  }
}
