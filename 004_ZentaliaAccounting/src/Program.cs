/*
 * Sets the WinForms defaults for visual styles and text rendering, which must be done before any
 * window is created.
 */
using System;
using System.Windows.Forms;

namespace Zentalia.Accounting {
  static class Program {
    /// <summary>
    /// 應用程式的主要進入點。
    /// </summary>
    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
    }
  }
}
