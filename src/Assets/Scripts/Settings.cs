using System.IO;

// Settings kept between runs in settings.cfg (KEY:VALUE lines) in the working folder
public static class Settings
{
    const string path = "settings.cfg";

    public static string LoadSetting(string key, string def)
    {
        if (!File.Exists(path))
        {
            return def;
        }

        foreach (string line in File.ReadAllLines(path))
        {
            if (line.StartsWith(key + ":"))
            {
                return line.Substring(key.Length + 1);
            }
        }

        return def;
    }

    public static int LoadSetting(string key, int def)
    {
        return int.Parse(LoadSetting(key, def.ToString()));
    }

    public static float LoadSetting(string key, float def)
    {
        return float.Parse(LoadSetting(key, def.ToString()));
    }

    public static void SaveSetting(string key, string value)
    {
        string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];

        for (int i = 0; i < lines.Length; i++)
        {
            if (lines[i].StartsWith(key + ":"))
            {
                lines[i] = key + ":" + value;
                File.WriteAllLines(path, lines);
                return;
            }
        }

        File.AppendAllLines(path, new string[] { key + ":" + value });
    }

    public static void SaveSetting(string key, int value)
    {
        SaveSetting(key, value.ToString());
    }
}
