/*
 * Runs the in-game chat window. Update opens it from gameplay with T or Return and closes it on
 * Return, Escape or any mouse button, swapping the crosshair and the cursor lock each time.
 * Incoming text goes through AddMessage into a capped chat log and, while the window is hidden,
 * also into a notification box that Update clears eight seconds after the latest message. Typed
 * text is handled in OnFieldClose: it goes to CommandManager when it starts with "./" and out
 * through NetworkMessenger otherwise.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ChatManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other scripts reach the chat through this one static reference.
    /// </summary>
    public static ChatManager instance;
    public GameObject display;
    public GameObject crosshair;
    float timer; //how long until the notif box is cleared
    public Text chatBox, notifBox;
    public AudioSource chatSound;
    public InputField messageField;
    public Text fieldLimit;
    void Awake()
    {
        instance = this;
    }
    void Update()
    {
        if (display.activeSelf)
        {
            // Refocuses the field on every frame the window is open, so typing always lands in it.
            messageField.ActivateInputField();
            //enter, escape or any mouse button closes the chat
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.Escape) || Input.GetMouseButton(0) || Input.GetMouseButton(1) || Input.GetMouseButton(2))
            {
                Close();
                // Close hides the cursor, so without this return the same Return press would pass
                // the cursor check below and reopen the chat in the same frame.
                return;
            }
        }
        else
        {
            if (timer > 0)
            {
                timer -= Time.deltaTime;
                // The box is cleared only on the frame the timer drops below zero. After that the
                // timer stays negative and this branch no longer runs until AddMessage resets it.
                if (timer < 0)
                {
                    notifBox.text = "";
                }
            }
        }
        // A visible cursor, as while this chat is open, blocks the open keys below.
        if (Cursor.visible)
        {
            return;
        }
        if (Input.GetKeyDown(KeyCode.T) || Input.GetKeyDown(KeyCode.Return))
        {
            Open();
        }
    }
    public void Open()
    {
        display.SetActive(true);
        crosshair.SetActive(false);
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        notifBox.text = "";
    }
    public void Close()
    {
        display.SetActive(false);
        crosshair.SetActive(true);
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

    }
    public void AddMessage(string message, Color color)
    {
        // Wraps the text in a rich-text color tag with full alpha; for example, red puts
        // "<color=#ff0000ff>" before the message.
        AddMessage("<color=#" + ColorUtility.ToHtmlStringRGB(color).ToLower() + "ff>" + message + "</color>");
    }
    public void AddMessage(string message)
    {
        chatBox.text += Environment.NewLine + message;
        // Drops one character at a time from the front until the log is at most 8192 characters
        // long, so the oldest text goes first.
        while (chatBox.text.Length > 8192)
        {
            chatBox.text = chatBox.text.Remove(0, 1);
        }
        if (!display.activeSelf)
        {
            notifBox.text += Environment.NewLine + message;
            // Each new message restarts the full eight-second countdown that Update uses to clear
            // the box.
            timer = 8f;
            chatSound.Play();
        }
    }
    public void OnFieldChange()
    {
        fieldLimit.text = messageField.text.Length + " / " + messageField.characterLimit;
    }
    public void OnFieldClose()
    {
        if (messageField.text != "")
        {

            if (messageField.text.Length > 1)
            {
                // Only text of two or more characters that starts with "./" counts as a command.
                // It is handled locally and never sent through NetworkMessenger.
                if (messageField.text[0] == '.' && messageField.text[1] == '/')
                {
                    CommandManager.ProcessCommand(messageField.text);
                    messageField.text = "";
                    fieldLimit.text = "0" + " / " + messageField.characterLimit;
                    return;
                }
            }
            NetworkMessenger.SendChatMessageRequest(LibFoxlove.Foxlove.Toxify(messageField.text));
            messageField.text = "";
            fieldLimit.text = "0" + " / " + messageField.characterLimit;
        }
    }
}
