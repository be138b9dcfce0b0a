using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyLibrary;
using UniCale;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Sets the program up as UniCale_Load does, once: the working folder holding UniSys, a fresh
/// settings file with every default, and the era table.
/// </summary>
static class TestEnv
{
    public static readonly string Folder = Path.GetDirectoryName(typeof(TestEnv).Assembly.Location);

    static TestEnv()
    {
        Directory.SetCurrentDirectory(Folder);
        Reset();
        new Custom().SetEraTable(@".\UniSys\年号一覧.csv");
    }

    /// <summary>Starts a new settings file holding the defaults of every section.</summary>
    public static IniFile Reset()
    {
        string path = Path.Combine(Path.GetTempPath(), "UniCale.Tests.ini");
        File.Delete(path);
        Custom.iniFile = new IniFile(path);
        foreach (FieldInfo f in typeof(Custom).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (f.FieldType == typeof(string[])) Custom.PutIniFile((string[])f.GetValue(null));
        }
        return Custom.iniFile;
    }

    public static T Get<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    public static void Set(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
    }

    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    /// <summary>Lets the form's timers run for the given time.</summary>
    public static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }
}
