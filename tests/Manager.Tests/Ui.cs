using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Manager;

/// <summary>
/// Drives the program's windows in the test process. The home folder is a test folder (see
/// Manager.Tests.runsettings), so the program's data folders are cleared before each start.
/// </summary>
internal static class Ui
{
    public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    public static readonly string ManagerFolder = Path.Combine(Home, "TelrebexFlightRecorder");
    public static readonly string FlightsFolder = Path.Combine(ManagerFolder, "Flights");
    public static readonly string AirbusFolder = Path.Combine(Home, "Telrebex", "TelrebexAirbusExtended");
    public static readonly string ImportFolder = Path.Combine(Home, "Import");

    public static void ClearHome()
    {
        foreach (var folder in new[] { ManagerFolder, Path.Combine(Home, "Telrebex"), ImportFolder })
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }

    /// <summary>
    /// Opens the main window and runs its first activation. The test host's own arguments reach
    /// the command-line import, whose error boxes are answered.
    /// </summary>
    public static MainForm Start()
    {
        var form = new MainForm();
        form.Show();
        AnswerDialogs(dialog => DialogResult.OK, () => Call(form, "OnActivated", EventArgs.Empty));
        return form;
    }

    /// <summary>
    /// Runs the action while a timer hands every modal window that opens to answer and closes it
    /// with the result answer gives; returns the windows it met.
    /// </summary>
    public static List<Form> AnswerDialogs(Func<Form, DialogResult> answer, Action action)
    {
        var dialogs = new List<Form>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !dialogs.Contains(f)).ToList())
                {
                    dialogs.Add(dialog);
                    dialog.DialogResult = answer(dialog);
                }
            };
            timer.Start();
            action();
        }
        return dialogs;
    }

    public static object Call(object target, string method, params object[] arguments)
    {
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            var info = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                           .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == arguments.Length);
            if (info != null)
            {
                return info.Invoke(target, arguments);
            }
        }
        throw new MissingMethodException(target.GetType().Name, method);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }
}
