using Xunit;

namespace Migblock.Tests;

// Menu scene jobs, typed into the player as a user would.
public class MenuTests
{
    [Fact]
    public void CreateWorld_WritesItsFoldersAndSeed_AndRefusesAnEmptyName()
    {
        string folder = PlayerRun.NewFolder();
        string output = PlayerRun.Run(folder, "click CreateWorld", "type newWorld_Name My: World", "type newWorld_Seed 42", "click CreateWorld",
            "type newWorld_Name Drawn", "click CreateWorld", "type newWorld_Name Lettered", "type newWorld_Seed abc", "click CreateWorld", "screen");
        Assert.Equal(new[] { "Drawn", "Lettered", "My_ World" }, Directory.GetDirectories(Path.Combine(folder, "saves")).Select(Path.GetFileName).Order());
        Assert.Equal("42", File.ReadAllText(Path.Combine(folder, "saves/My_ World/seed.data")).Trim());
        Assert.InRange(int.Parse(File.ReadAllText(Path.Combine(folder, "saves/Drawn/seed.data"))), 0, 9998);
        Assert.InRange(int.Parse(File.ReadAllText(Path.Combine(folder, "saves/Lettered/seed.data"))), 0, 9998); // a seed that is no number is drawn too
        Assert.True(Directory.Exists(Path.Combine(folder, "saves/My_ World/playerdata")));
        Assert.Contains("worldName: ", output);
    }

    [Fact]
    public void BrowseRenameAndDeleteWorlds()
    {
        string folder = PlayerRun.NewFolder();
        Directory.CreateDirectory(Path.Combine(folder, "saves/Alpha"));
        Directory.CreateDirectory(Path.Combine(folder, "saves/Beta"));
        string output = PlayerRun.Run(folder, "screen", "click IndexShift_Right", "screen", "type newWorld_Rename Gamma", "click RenameWorld", "screen",
            "click DeleteWorld", "screen");
        string[] shown = output.Split('\n').Where(l => l.StartsWith("worldName: ")).ToArray();
        Assert.Equal(4, shown.Length);
        Assert.NotEqual(shown[0], shown[1]);
        Assert.Equal("worldName: Gamma", shown[2]);
        Assert.NotEqual("worldName: Gamma", shown[3]);
        Assert.Single(Directory.GetDirectories(Path.Combine(folder, "saves")));
    }

    [Fact]
    public void ServerList_CreateBrowseRenameDelete()
    {
        string folder = PlayerRun.NewFolder();
        PlayerRun.Run(folder, "type newServer_Name Home", "type newServer_Address 127.0.0.1", "type newServer_Port 150",
            "type newServer_UdpPort 151", "click CreateServer", "type newServer_Name Away", "click CreateServer");
        string home = Path.Combine(folder, "servers/Home");
        Assert.Equal("127.0.0.1", File.ReadAllText(Path.Combine(home, "server_address.data")).Trim());
        Assert.Equal("151", File.ReadAllText(Path.Combine(home, "server_udpPort.data")).Trim());
        string output = PlayerRun.Run(folder, "screen", "click ServerIndexShift_Right", "type newServer_Rename Renamed", "click RenameServer",
            "screen", "click DeleteServer", "screen");
        Assert.Contains("serverName: Renamed", output);
        Assert.Single(Directory.GetDirectories(Path.Combine(folder, "servers")));
    }
}
