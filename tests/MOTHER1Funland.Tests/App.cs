using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MOTHER1Funland.Tests
{
    /// <summary>
    /// Drives frmMain as Program starts it, through its named controls.
    /// </summary>
    internal static class App
    {
        public static frmMain Start()
        {
            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Calls one of frmMain's private methods, for the steps behind the modal file dialogs.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Types text into the box and presses Enter.
        /// </summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            Call(box, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
        }

        public static Bitmap Preview(Form form)
        {
            return (Bitmap)((PictureBox)Find<MOTHER1Previewer>(form, "mText").Controls[0]).Image;
        }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("MOTHER1Funland.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static string Script(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
