/*
 * Does the engine's part: creates GameManager with its panel, sends it Start, looks up the text
 * for the key and values on the command line, logs it, shows the panel, then sends OnDestroy.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

if (args.Length == 0)
{
    Console.WriteLine("usage: example KEY [VALUE...]");
    return;
}
GameObject gameObject = new GameObject();
GameManager gameManager = gameObject.AddComponent<GameManager>();
gameManager.errorCanvas = new GameObject();
gameManager.errorCanvas.SetActive(false);
gameManager.errorText = gameManager.errorCanvas.AddComponent<Text>();
gameObject.SendMessage("Start");

string text = LanguageManager.GetText(args[0], args[1..]);
Console.WriteLine(text);
Debug.LogError(text);
Console.WriteLine("panel shown: " + gameManager.errorCanvas.activeSelf);
Console.WriteLine("panel: " + gameManager.errorText.text.Split('\n')[0]);

gameObject.SendMessage("OnDestroy");
