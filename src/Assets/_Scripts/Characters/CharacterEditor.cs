/*
 * Drives the character editor screen. Start loads the saved look, or a fresh copy of the defaults,
 * into displayData and copies its colors onto the sliders. The UI handlers then change
 * displayData: colors, gender, hair, face and outfit indices, and muscularity. Render passes
 * displayData to the CharacterRenderer, and Save stores it gzip-compressed in
 * data/player-character.dat. The staticMode flag makes Render and UpdateColors do nothing while
 * the code is setting sliders itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UltimateSerializer;
using System.IO;
using CompressionUtility;

public class CharacterEditor : MonoBehaviour
{
    // Default profile
    public static CharacterDisplayData defaultData = new CharacterDisplayData
    {
        isMale = true,
            outfitColor = new SColor { r = 0.69f, g = 0.69f, b = 0.69f, a = 1f }, // light gray

        eyeColor = new SColor { r = 0f, g = 0f, b = 0f, a = 1f }, // black

        skinColor = new SColor { r = 0.95f, g = 0.82f, b = 0.75f, a = 1f }, // skin color

        hairColor = new SColor { r = 0.69f, g = 0.42f, b = 0.24f, a = 1f }, // dark orange

        skirtColor = new SColor { r = 0.69f, g = 0.16f, b = 0.16f, a = 1f }, // dark vermilion

    };

    // Active display data
    public CharacterRenderer display;
    public CharacterDisplayData displayData;

    // Inactive? renders
    public bool staticMode = false;

    // Animator
    public Animator animator;

    // RotationController
    public RotateController rotator;

    // Initialize editor
    private void Start()
    {
        // Load must run first, because the sliders below read their values from displayData.
        Load();

        // Initialize sliders
        staticMode = true;

        // Unity's Slider raises onValueChanged when its value is set. If that event calls
        // UpdateColors, it would read all three sliders while only R has its new value, and the
        // stale G and B would overwrite the loaded color. staticMode makes that call return early.
        outfitColor_Slider_R.value = displayData.outfitColor.r;
        outfitColor_Slider_G.value = displayData.outfitColor.g;
        outfitColor_Slider_B.value = displayData.outfitColor.b;

        eyeColor_Slider_R.value = displayData.eyeColor.r;
        eyeColor_Slider_G.value = displayData.eyeColor.g;
        eyeColor_Slider_B.value = displayData.eyeColor.b;

        skinColor_Slider_R.value = displayData.skinColor.r;
        skinColor_Slider_G.value = displayData.skinColor.g;
        skinColor_Slider_B.value = displayData.skinColor.b;

        hairColor_Slider_R.value = displayData.hairColor.r;
        hairColor_Slider_G.value = displayData.hairColor.g;
        hairColor_Slider_B.value = displayData.hairColor.b;

        skirtColor_Slider_R.value = displayData.skirtColor.r;
        skirtColor_Slider_G.value = displayData.skirtColor.g;
        skirtColor_Slider_B.value = displayData.skirtColor.b;

        staticMode = false;

        // Render
        Render();
    }

    // Display Rotation
    public Slider displayRotation;

    // How to render display character
    public void Render()
    {
        // Safety check
        if (staticMode) return;

        // Render
        display.Render(displayData);
    }

    // Actions
    public void SetWalk()
    {
        // SetIdle only resets this trigger, so it undoes a trigger the animator has not used yet.
        animator.SetTrigger("WALKING");
    }

    public void SetIdle()
    {
        animator.ResetTrigger("WALKING");
    }

    // Toggle rotation
    public void ToggleAutoRotate()
    {
        // Any nonzero speed becomes 0, and 0 becomes 32, so repeated calls switch between stopped
        // and spinning.
        rotator.rotateSpeedOnY = (rotator.rotateSpeedOnY == 0) ? 32f : 0f;
    }

    public void SetDisplayRotation()
    {
        // The slider value is used directly as the Y angle in degrees, and X and Z are set to
        // zero.
        display.transform.eulerAngles = new Vector3(0f, displayRotation.value, 0f);
    }
    
    // Save current display data
    public void Save()
    {
        // Serialize, then compress; Load undoes these in reverse order (decompress, then
        // deserialize), so the two methods must change together. The path is relative, so
        // WriteAllBytes needs the data folder to exist.
        byte[] data = USerialization.Serialize(displayData);
        data = GZipCompression.Compress(data);

        File.WriteAllBytes("data/player-character.dat", data);
    }

    // Load current player data
    public void Load()
    {
        // If file exists
        if (File.Exists("data/player-character.dat"))
        {
            byte[] data = File.ReadAllBytes("data/player-character.dat");
            data = GZipCompression.Decompress(data);

            displayData = (CharacterDisplayData)USerialization.Deserialize<CharacterDisplayData>(data);
            return;
        }

        // Round-trips defaultData through the serializer instead of assigning it. A direct
        // assignment would share the static object, so later edits would change the defaults for
        // every use.
        displayData = (CharacterDisplayData)USerialization.Deserialize<CharacterDisplayData>(USerialization.Serialize(defaultData));
    }

    // Leave the editor
    public void Exit()
    {
        // Return to menu
        SceneManager.LoadScene("Menu");
    }

    // Color wheels

    // Outfit color
    public Slider outfitColor_Slider_R, outfitColor_Slider_G, outfitColor_Slider_B;
    // Eyes color
    public Slider eyeColor_Slider_R, eyeColor_Slider_G, eyeColor_Slider_B;
    // Skin color
    public Slider skinColor_Slider_R, skinColor_Slider_G, skinColor_Slider_B;
    // Hair color
    public Slider hairColor_Slider_R, hairColor_Slider_G, hairColor_Slider_B;
    // Skirt color
    public Slider skirtColor_Slider_R, skirtColor_Slider_G, skirtColor_Slider_B;

    /// <summary>
    /// Alpha is always written as 1, whatever the slider state. This method only stores the colors;
    /// Render must be called for them to show.
    /// </summary>
    public void UpdateColors()
    {
        // Safety check
        if (staticMode) return;

        displayData.outfitColor.Set(new Color(
            outfitColor_Slider_R.value, outfitColor_Slider_G.value, outfitColor_Slider_B.value, 1f));

        displayData.eyeColor.Set(new Color(
            eyeColor_Slider_R.value, eyeColor_Slider_G.value, eyeColor_Slider_B.value, 1f));

        displayData.skinColor.Set(new Color(
            skinColor_Slider_R.value, skinColor_Slider_G.value, skinColor_Slider_B.value, 1f));

        displayData.hairColor.Set(new Color(
            hairColor_Slider_R.value, hairColor_Slider_G.value, hairColor_Slider_B.value, 1f));

        displayData.skirtColor.Set(new Color(
            skirtColor_Slider_R.value, skirtColor_Slider_G.value, skirtColor_Slider_B.value, 1f));
    }

    // Actions
    // Gender toggle
    // Set male action
    public void SetMale()
    {
        displayData.isMale = true;

        // Reset attributes
        displayData.hairID = 0;
        // The male and female parts come from separate arrays in the renderer, which the Shift
        // methods index by gender. An index that is valid for one gender may be out of range for
        // the other, so all three IDs return to 0.
        displayData.faceID = 0;
        displayData.outfitID = 0;
    }

    // Set female action
    public void SetFemale()
    {
        displayData.isMale = false;

        // Reset attributes
        displayData.hairID = 0;
        // Reset for the same reason as in SetMale.
        displayData.faceID = 0;
        displayData.outfitID = 0;
    }

    // Body parts

    // Hair
    public void Shift_Hair(bool increment)
    {
        // The ID wraps within the array for the current gender. With 4 male hairs, ID 3 plus one
        // becomes 4, which is above 3, so it becomes 0; ID 0 minus one becomes -1, so it becomes
        // 3.
        displayData.hairID += (increment) ? 1 : -1;

        if (displayData.isMale)
        {
            if (displayData.hairID < 0) displayData.hairID = display.maleHairs.Length - 1;

            if (displayData.hairID > display.maleHairs.Length - 1)
            {
                displayData.hairID = 0;
            }
        }
        else
        {
            if (displayData.hairID < 0) displayData.hairID = display.femaleHairs.Length - 1;

            if (displayData.hairID > display.femaleHairs.Length - 1)
            {
                displayData.hairID = 0;
            }
        }
    }

    // Face
    public void Shift_Face(bool increment)
    {
        // Same wrap-around as Shift_Hair, using the face arrays.
        displayData.faceID += (increment) ? 1 : -1;

        if (displayData.isMale)
        {
            if (displayData.faceID < 0) displayData.faceID = display.maleFaces.Length - 1;

            if (displayData.faceID > display.maleFaces.Length - 1)
            {
                displayData.faceID = 0;
            }
        }
        else
        {
            if (displayData.faceID < 0) displayData.faceID = display.femaleFaces.Length - 1;

            if (displayData.faceID > display.femaleFaces.Length - 1)
            {
                displayData.faceID = 0;
            }
        }
    }

    // Outfit
    public void Shift_Outfit(bool increment)
    {
        // Same wrap-around as Shift_Hair, using the outfit arrays.
        displayData.outfitID += (increment) ? 1 : -1;

        if (displayData.isMale)
        {
            if (displayData.outfitID < 0) displayData.outfitID = display.maleOutfits.Length - 1;

            if (displayData.outfitID > display.maleOutfits.Length - 1)
            {
                displayData.outfitID = 0;
            }
        }
        else
        {
            if (displayData.outfitID < 0) displayData.outfitID = display.femaleOutfits.Length - 1;

            if (displayData.outfitID > display.femaleOutfits.Length - 1)
            {
                displayData.outfitID = 0;
            }
        }
    }

    // Change muscularity rating
    public void EasterEgg()
    {
        // Female characters keep their current muscularity.
        if (!displayData.isMale) return;

        // The int overload of Random.Range excludes its maximum, so candidates are 0 to 4. The
        // loop draws again until the value differs from the current one, so each call changes it;
        // for example, from 2 the result is 0, 1, 3 or 4.
        byte muscularityLevel;
        while ((muscularityLevel = (byte) UnityEngine.Random.Range(0, 5)) == displayData.muscularity) ;
        displayData.muscularity = muscularityLevel;
    }
}
