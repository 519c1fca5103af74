// Host example, a stand-in for what Decal and the game client do: it runs the ReadInv plug-in outside the
// game. It loads a character file into the Decal stand-in, loads the vTank stand-in as Decal would load that
// plug-in, starts PluginCore and logs the character in. Then each line of standard input is typed into the
// chat command line ("!click TEXT" clicks the HUD button showing TEXT), and after each line frames are drawn
// until no export is running (or it is paused). At the end the character logs off.
// Usage: MONO_IOMAP=all xvfb-run -a mono ReadInvHost.exe character.xml < commands.txt
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Decal;
using Decal.Adapter;
using ReadInv;
using VirindiViewService.Controls;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        CharacterFile.Load(args[0]);
        Assembly.Load("vTank");
        CoreManager core = CoreManager.Current;
        PluginCore plugin = new PluginCore();
        core.LoadPlugin(plugin);
        core.CharacterFilter.RaiseLogin();
        core.CharacterFilter.RaiseLoginComplete();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            if (line.StartsWith("!click "))
                Click(line.Substring(7));
            else
                core.TypeCommand(line);
            RunFrames();
        }
        RunFrames();
        core.CharacterFilter.RaiseLogoff();
        core.UnloadPlugin(plugin);
    }

    private static void Click(string text)
    {
        HudButton button = PluginCore.ViewR_Head?.Children.OfType<HudButton>().FirstOrDefault(b => b.Text == text);
        if (button == null)
            Console.WriteLine("[host] no HUD button shows " + text);
        else
            button.Click();
    }

    // Frames every 30 ms, pumping the message loop so the exporter's timer ticks, until the export and its
    // 3-second timer are done, the export is paused, or 20 seconds have passed.
    private static void RunFrames()
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        int shown = -1;
        do
        {
            Application.DoEvents();
            CoreManager.Current.RaiseRenderFrame();
            HudProgressBar bar = PluginCore.InvExportProgress;
            if (bar != null && PluginCore.inventoryExporter != null && bar.Position != shown)
            {
                shown = bar.Position;
                Console.WriteLine("[HUD] " + bar.Position + "/" + bar.Max + " " + bar.PreText + "%");
            }
            Thread.Sleep(30);
        }
        while (PluginCore.inventoryExporter != null && !PluginCore.pause && DateTime.Now < end);
    }
}
