using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Decal;
using Decal.Adapter;
using ReadInv;
using VirindiViewService.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the plug-in as the host example does: the sample character in the Decal stand-in, PluginCore
// loaded, the character logged in; chat output is captured.
internal sealed class PluginRun : IDisposable
{
    public static readonly string ExportDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ReadInv");
    public static readonly string ExportFile = Path.Combine(ExportDir, "Aerfalle.xml");

    private readonly StringWriter chat = new StringWriter();
    private readonly TextWriter console = Console.Out;
    private readonly PluginCore plugin = new PluginCore();

    public PluginRun(bool login = true)
    {
        CharacterFile.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-character.xml"));
        Assembly.Load("vTank");
        PluginCore.pause = false;
        Console.SetOut(chat);
        Core.LoadPlugin(plugin);
        if (login)
            Login();
    }

    public CoreManager Core { get { return CoreManager.Current; } }

    public PluginCore Plugin { get { return plugin; } }

    public string Chat { get { return chat.ToString(); } }

    public void Login()
    {
        Core.CharacterFilter.RaiseLogin();
        Core.CharacterFilter.RaiseLoginComplete();
    }

    public void Type(string line) { Core.TypeCommand(line); }

    public void Click(string text)
    {
        PluginCore.ViewR_Head.Children.OfType<HudButton>().Single(b => b.Text == text).Click();
    }

    // Frames until the export and its 3-second timer are done (or the time is up).
    public void RunFrames(double seconds = 8)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        do
        {
            Application.DoEvents();
            Core.RaiseRenderFrame();
            Thread.Sleep(20);
        }
        while (PluginCore.inventoryExporter != null && DateTime.Now < end);
    }

    public void Dispose()
    {
        Core.CharacterFilter.RaiseLogoff();
        Core.UnloadPlugin(plugin);
        PluginCore.pause = false;
        Console.SetOut(console);
    }

    // The sample character's export, written once by the plug-in for the item browser's tests.
    public static void EnsureExport()
    {
        if (File.Exists(ExportFile))
            return;
        using (var run = new PluginRun())
            run.RunFrames();
    }

    // The plug-in's and the browser's settings share this process's config file.
    public static System.Configuration.ApplicationSettingsBase Settings
    {
        get { return (System.Configuration.ApplicationSettingsBase)typeof(PluginCore).Assembly.GetType("ReadInv.Properties.Settings").GetProperty("Default").GetValue(null); }
    }
}

// The item browser, shown, with its private parts reached by name.
internal sealed class Browser : IDisposable
{
    public readonly ItemBrowserForm Form;

    public Browser(bool resetSettings = true)
    {
        PluginRun.EnsureExport();
        if (resetSettings)
            PluginRun.Settings.Reset();
        Form = new ItemBrowserForm();
        Form.Show();
        Application.DoEvents();
    }

    public ListView List { get { return Get<ListView>("itemList"); } }

    public string[] Labels { get { return List.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); } }

    public T Get<T>(string field)
    {
        return (T)typeof(ItemBrowserForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public void Click(string menuItem)
    {
        Get<ToolStripMenuItem>(menuItem).PerformClick();
        Application.DoEvents();
    }

    public ListViewItem Row(string label)
    {
        return List.Items.Cast<ListViewItem>().Single(i => i.Text == label);
    }

    public void Select(params string[] labels)
    {
        foreach (string label in labels)
            Row(label).Selected = true;
    }

    public static void Raise(object control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        Application.DoEvents();
    }

    // Mono's ContextMenuStrip(IContainer) leaves the menus out of the form's components, so they are
    // disposed here; a shown one left to the finalizer at exit fails once X is gone.
    public void Dispose()
    {
        foreach (FieldInfo field in typeof(ItemBrowserForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(ContextMenuStrip)))
            ((ContextMenuStrip)field.GetValue(Form)).Dispose();
        Form.Dispose();
    }
}
