/*
 * Runs the main form. Any exception escaping it is saved through ErrorLog and reported to the
 * user, after which Main returns and the app closes.
 */
using System;
using System.Windows.Forms;

namespace DriveShaft
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [MTAThread]
    static void Main()
    {
      try     
      {
        FormMain formMain = new FormMain();
        // The constructor closes the form when there is no database or no car: then just end.
        if (!formMain.IsDisposed) Application.Run(formMain);
      }
      catch(Exception e)
      {
        QuaraTec.ErrorLog.Save(e);
        MessageBox.Show("I am sorry but a critical error occured and application will be closed. "+
                        "Error details have been saved into error.log file located in application folder.");
      }
    }

  }
}
