using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChemT.Tests
{
   /// <summary>
   /// Drives the program's forms as a user would: each test gets a new application-data folder,
   /// and the dialogs that an action opens are answered while it runs.
   /// </summary>
   static class UI
   {
      const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

      public static String Folder;

      /// <summary>
      /// Starts the main window with a new, empty application-data folder.
      /// </summary>
      public static MainForm Start()
      {
         Folder = Path.Combine(Path.GetTempPath(), "chemt-" + Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(Folder);
         Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
         return Restart();
      }

      /// <summary>
      /// Starts the main window again on the same folder.
      /// </summary>
      public static MainForm Restart()
      {
         foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            open.Close();
         MainForm form = new MainForm();
         form.Show();
         return form;
      }

      public static String ChemTFile(String name)
      {
         return Path.Combine(Folder, "ChemT", name);
      }

      public static T Get<T>(object owner, String name)
      {
         Type type = owner.GetType();
         while (type.GetField(name, Any) == null)
            type = type.BaseType;
         return (T)type.GetField(name, Any).GetValue(owner);
      }

      public static void Click(object owner, String name)
      {
         object control = Get<object>(owner, name);
         if (control is ToolStripItem)
            ((ToolStripItem)control).PerformClick();
         else
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
      }

      /// <summary>
      /// Runs action and returns the text of each message box it shows, closing each one. A file
      /// dialog is given file and accepted; any other dialog is handed to answer.
      /// </summary>
      public static List<String> Run(Action action, String file = null, Action<Form> answer = null)
      {
         List<String> messages = new List<String>();
         HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
         Timer timer = new Timer();
         timer.Interval = 50;
         timer.Tick += delegate
         {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
               if (!form.Visible || !seen.Add(form))
                  continue;
               if (form.GetType().Name == "MessageBoxForm")
               {
                  messages.Add(Get<String>(form, "msgbox_text"));
                  form.Close();
               }
               else if (form.GetType().Name == "DialogForm")
               {
                  object dialog = Get<object>(form, "owner");
                  Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                  form.BeginInvoke((Action)Get<Button>(dialog, "openSaveButton").PerformClick);
               }
               else if (answer != null)
                  form.BeginInvoke(answer, form);
            }
         };
         timer.Start();
         try
         {
            action();
         }
         finally
         {
            timer.Stop();
            timer.Dispose();
         }
         return messages;
      }
   }
}
