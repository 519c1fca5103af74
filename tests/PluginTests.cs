using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using Decal;
using Decal.Adapter.Wrappers;
using ReadInv;
using Xunit;

public class PluginTests
{
    private const int Character = 1342177280;

    public PluginTests()
    {
        File.Delete(PluginRun.ExportFile);
    }

    private static XmlElement Loot(XmlDocument doc, string name)
    {
        return doc.SelectNodes("/Loots/Loot").Cast<XmlElement>().Single(e => e.GetAttribute("name") == name);
    }

    // Logs in a copy of the sample character with one piece of its text replaced.
    private static void LoginWith(PluginRun run, string text, string replacement)
    {
        string file = Path.Combine(Path.GetTempPath(), "changed-character.xml");
        File.WriteAllText(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-character.xml")).Replace(text, replacement));
        CharacterFile.Load(file);
        run.Login();
    }

    [Fact]
    public void LoginExportsOneLootPerItemOnceIdDataIsKnown()
    {
        using (var run = new PluginRun())
        {
            run.RunFrames();

            Assert.Contains("[ReadInv] Welcome Character: Aerfalle", run.Chat);
            Assert.Contains("[ReadInv] Saving to ", run.Chat);
            Assert.Equal(13, PluginCore.InvExportProgress.Position);
            Assert.Equal(13, PluginCore.InvExportProgress.Max);
            var doc = new XmlDocument();
            doc.Load(PluginRun.ExportFile);
            Assert.Equal(13, doc.SelectNodes("/Loots/Loot").Count);
            XmlElement plate = Loot(doc, "Breastplate");
            Assert.Equal("Defender's", plate.GetAttribute("spells"));
            Assert.Equal("Legendary Strength, Epic Impenetrability", plate.GetAttribute("type"));
            Assert.Equal("64", plate.GetAttribute("value"));
            Assert.Equal("Damage Resist 3; Crit 1", plate.GetAttribute("totalRating"));
            Assert.Equal("Melee Defense Minimum to Use: 300", plate.GetAttribute("aetheriaLevel"));
            Assert.Equal("1024", plate.GetAttribute("coverage"));
            XmlElement tachi = Loot(doc, "Tachi");
            Assert.Equal("36 + 60", tachi.GetAttribute("iconString"));
            Assert.Equal("Finesse Weapons Minimum to Use: 420", tachi.GetAttribute("aetheriaLevel"));
            Assert.Equal("Alduressa", Loot(doc, "Aetheria Scroll (Heart of the Forge (3))").GetAttribute("type"));
        }
    }

    [Fact]
    public void LoginCompleteExportsWhenThePlugInStartedAfterTheLogin()
    {
        using (var run = new PluginRun(login: false))
        {
            run.Core.CharacterFilter.RaiseLoginComplete();
            run.RunFrames();

            Assert.Contains("Starting inventory export", run.Chat);
            Assert.True(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void RiWhileAnExportRunsSaysSoAndAfterItExportsAgain()
    {
        using (var run = new PluginRun())
        {
            run.Type("/ri");
            Assert.Contains("Already reading inventory, to stop use \"/ri stop\".", run.Chat);
            run.RunFrames();
            File.Delete(PluginRun.ExportFile);

            run.Type("/ri");
            run.RunFrames();

            Assert.Equal(2, run.Chat.Split(new[] { "Starting inventory export" }, StringSplitOptions.None).Length - 1);
            Assert.True(File.Exists(PluginRun.ExportFile));
            var logoff = (Delegate)typeof(CharacterFilter).GetField("Logoff", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(run.Core.CharacterFilter);
            Assert.Single(logoff.GetInvocationList());
        }
    }

    [Fact]
    public void LoginExportIdentifiesTheItemsOnTheSpecialNamesList()
    {
        using (var run = new PluginRun(login: false))
        {
            LoginWith(run, "</Character>", "<Item id=\"1342177320\" name=\"Battle Standard\" class=\"Misc\" container=\"1342177280\" idKnown=\"false\" /></Character>");
            run.RunFrames();

            Assert.True(run.Core.WorldFilter[1342177320].HasIdData);
            Assert.True(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void AnExportThatFailsSaysSoAndEndsWithoutSaving()
    {
        using (var run = new PluginRun(login: false))
        {
            LoginWith(run, "<Spell id=\"4395\" name=\"Epic Defender\" />", "");
            run.RunFrames();

            Assert.Contains("[ReadInv] Export failed: ", run.Chat);
            Assert.Null(PluginCore.inventoryExporter);
            Assert.Null(PluginCore.ViewR);
            Assert.False(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void ShutdownDuringAnExportStopsItAndClosesTheHud()
    {
        using (var run = new PluginRun())
        {
            run.Core.UnloadPlugin(run.Plugin);
            for (int i = 0; i < 3; i++)
            {
                Thread.Sleep(150);
                run.Core.RaiseRenderFrame();
            }

            Assert.Null(PluginCore.ViewR);
            Assert.False(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void PauseHoldsTheExportAndResumeFinishesIt()
    {
        using (var run = new PluginRun())
        {
            run.Click("Pause");
            run.RunFrames(1);
            Assert.Contains("Exporter is Pausing", run.Chat);
            Assert.NotNull(PluginCore.inventoryExporter);
            Assert.False(File.Exists(PluginRun.ExportFile));

            run.Click("Resume");
            run.RunFrames();
            Assert.Contains("Exporter is Resuming", run.Chat);
            Assert.True(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void RiStopEndsTheExportWithoutSaving()
    {
        using (var run = new PluginRun())
        {
            run.Type("/ri stop");
            run.RunFrames(1);

            Assert.Contains("Stopped reading inventory.", run.Chat);
            Assert.Null(PluginCore.inventoryExporter);
            Assert.Null(PluginCore.ViewR);
            Assert.False(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void LogoffDuringAPausedExportStopsItAndSavesTheSettings()
    {
        using (var run = new PluginRun())
        {
            run.Click("Pause");
            PluginRun.Settings.Reload();
            int locX = (int)PluginRun.Settings["LocX"] + 1;
            PluginRun.Settings["LocX"] = locX;

            run.Core.CharacterFilter.RaiseLogoff();

            Assert.Null(PluginCore.inventoryExporter);
            PluginRun.Settings.Reload();
            Assert.Equal(locX, PluginRun.Settings["LocX"]);
        }
    }

    [Fact]
    public void AnExportAfterAStoppedPausedOneRunsAndSaves()
    {
        using (var run = new PluginRun())
        {
            run.Click("Pause");
            run.Click("Stop");
            Assert.Contains("Stopped reading inventory.", run.Chat);

            run.Type("/ri");
            run.RunFrames();

            Assert.True(File.Exists(PluginRun.ExportFile));
        }
    }

    [Fact]
    public void LocationAndGuiCommandsSaveTheSettings()
    {
        using (var run = new PluginRun())
        {
            PluginCore.ViewR.Location = new Point(40, 50);
            run.Type("/ri savej");
            PluginRun.Settings.Reload();
            Assert.Equal(40, PluginRun.Settings["LocX"]);
            Assert.Equal(50, PluginRun.Settings["LocY"]);

            run.Type("/ri savel");
            PluginRun.Settings.Reload();
            Assert.Equal(0, PluginRun.Settings["LocX"]);

            run.Type("/ri togglegui");
            Assert.False(PluginCore.ViewR.Visible);
            PluginRun.Settings.Reload();
            Assert.Equal(false, PluginRun.Settings["Gui"]);
            run.Type("/ri togglegui");
            run.RunFrames();

            Assert.Contains("Location Saved", run.Chat);
            Assert.Contains("Default Location Saved", run.Chat);
            Assert.Contains("GUI is now False", run.Chat);
            Assert.Contains("GUI is now True", run.Chat);
        }
    }

    [Fact]
    public void RillpPullMovesTheItemIntoTheMainPack()
    {
        using (var run = new PluginRun())
        {
            run.RunFrames();
            run.Type("/rillp pull item:1342177303:Helm:60:9800");

            Assert.Contains("[ReadInv] Moving Helm", run.Chat);
            Assert.Equal(Character, run.Core.WorldFilter[1342177303].Container);
        }
    }

    [Fact]
    public void RillpPullAnswersUnknownItemsAndInvalidInput()
    {
        using (var run = new PluginRun())
        {
            run.RunFrames();
            run.Type("/rillp pull item:42:Helmet:0:0");
            run.Type("/rillp pull foo");
            run.Type("/rillp pull item:42");

            Assert.Contains("ERROR - Item not found in inventory", run.Chat);
            Assert.Contains("Invalid input", run.Chat);
            Assert.Equal(1342177301, run.Core.WorldFilter[1342177303].Container);
        }
    }

    [Fact]
    public void LoginExportsOnlyWhenTheLastExportIsOlderThanFifteenMinutes()
    {
        using (var run = new PluginRun())
            run.RunFrames();

        using (var run = new PluginRun())
        {
            run.RunFrames();
            Assert.DoesNotContain("Starting inventory export", run.Chat);
        }

        File.SetLastWriteTime(PluginRun.ExportFile, DateTime.Now.AddMinutes(-20));
        using (var run = new PluginRun())
        {
            run.RunFrames();
            Assert.Contains("Starting inventory export", run.Chat);
            Assert.True(File.GetLastWriteTime(PluginRun.ExportFile) > DateTime.Now.AddMinutes(-1));
        }
    }
}
