using CompressionUtility;
using UltimateSerializer;
using Xunit;

namespace Migblock.Tests;

// The character editor and the menu cosmetics typed into the player; the apparatus registry in-process.
public class CharacterEditorTests
{
    [Fact]
    public void EditedCharacter_IsSavedAndLoadedOnTheNextVisit()
    {
        string folder = PlayerRun.NewFolder();
        string output = PlayerRun.Run(folder, "click CharacterEditor", "click SetFemale", "click Shift_Hair_Right", "click Shift_Outfit_Left",
            "slide hairColor_Slider_R 0.25", "click Save", "click Exit", "screen");
        Assert.Equal("Menu", output.Split('\n').Single(l => l == "Menu" || l == "CharacterEditor")); // Exit went back

        byte[] saved = GZipCompression.Decompress(File.ReadAllBytes(Path.Combine(folder, "data/player-character.dat")));
        CharacterDisplayData data = USerialization.Deserialize<CharacterDisplayData>(saved);
        Assert.False(data.isMale);
        Assert.Equal((1, 0), (data.hairID, data.faceID));
        Assert.True(data.outfitID > 0); // shifted left from the first outfit: wrapped to the last
        Assert.Equal((0.25f, 0.42f, 0.24f), (data.hairColor.r, data.hairColor.g, data.hairColor.b));
        Assert.Equal(0.69f, data.outfitColor.r);

        // A new run of the player: the editor loads the saved character into its sliders
        output = PlayerRun.Run(folder, "click CharacterEditor", "screen");
        Assert.Contains("hairColor_Slider_R: 0.25", output);
        Assert.Contains("skinColor_Slider_R: 0.95", output);

        // Leaving without saving: the next visit shows the default character, not the unsaved edit
        output = PlayerRun.Run(PlayerRun.NewFolder(), "click CharacterEditor", "slide hairColor_Slider_R 0.25", "click Exit", "click CharacterEditor", "screen");
        Assert.Contains("hairColor_Slider_R: 0.69", output);
    }

    [Fact]
    public void MenuShowsTheUsernameFromTheSettings()
    {
        string folder = PlayerRun.NewFolder();
        Assert.Contains("usernameText: Player", PlayerRun.Run(folder, "screen"));
        File.WriteAllText(Path.Combine(folder, "settings.cfg"), "USERNAME:Tester\n");
        Assert.Contains("usernameText: Tester", PlayerRun.Run(folder, "screen"));
    }

    [Fact]
    public void ApparatusIndex_GivesAnItemsDataByItsId()
    {
        ApparatusIndex.InitializeApparatusData();
        ApparatusIndex.InitializeApparatuses();
        ApparatusData ingot = ApparatusIndex.Get(20085);
        Assert.IsType<Pebrio_Ingot>(ingot);
        Assert.Equal("Pebrio Ingot", ingot.name);
        Assert.Equal(20085, ingot.item.item_id);
        Assert.Equal("Unknown Item", ApparatusIndex.Get(60000).name);
    }
}
