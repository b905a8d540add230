using UnityEngine;

// Chat commands ("./" + a Command method's name, any case), run locally.
public static class CommandManager
{
    public static void ProcessCommand(string text)
    {
        switch (text.Substring(2).Trim().ToLower())
        {
            case "killfenrivex":
                Command.Harroo.KillFenrivex();
                break;
            case "give_notchsword":
                Command.Harroo.Give_NotchSword();
                break;
            case "give_finemvitae":
                Command.Ivy.Give_FinemVitae();
                break;
            default:
                Message("Unknown command", Color.red);
                break;
        }
    }

    public static void Message(string text, Color color)
    {
        ChatManager.instance.AddMessage(text, color);
    }
}
