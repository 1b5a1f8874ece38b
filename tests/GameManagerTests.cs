/*
 * Wires a GameManager to a hidden panel the way the example does and sends Start. It then checks
 * that logged errors show the panel with the newest message and its stack trace, and that logging
 * after OnDestroy leaves the panel unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameManagerTests
{
    [Fact]
    public void ShowsEachLogEntryBetweenStartAndOnDestroy()
    {
        GameObject gameObject = new GameObject();
        GameManager gameManager = gameObject.AddComponent<GameManager>();
        gameManager.errorCanvas = new GameObject();
        gameManager.errorCanvas.SetActive(false);
        gameManager.errorText = gameManager.errorCanvas.AddComponent<Text>();
        gameObject.SendMessage("Start");

        Debug.LogError("first");
        Debug.LogError("second");
        string shown = gameManager.errorText.text;
        Assert.True(gameManager.errorCanvas.activeSelf);
        Assert.StartsWith("second\n", shown);
        // The stack trace from Debug.LogError starts at its caller, so it names this test method.
        Assert.Contains(nameof(ShowsEachLogEntryBetweenStartAndOnDestroy), shown);

        gameObject.SendMessage("OnDestroy");
        Debug.LogError("third");
        Assert.Equal(shown, gameManager.errorText.text);
    }
}
