/*
 * Survives scene loads and, between Start and OnDestroy, shows each incoming log entry on the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;


public class GameManager : MonoBehaviour
{
	public GameObject errorCanvas;
	public Text errorText;

	void Start()
	{
		DontDestroyOnLoad(gameObject);
		Application.logMessageReceived += OnErrorMsg;
	}

	void OnDestroy()
	{
		Application.logMessageReceived -= OnErrorMsg;
	}

	private void OnErrorMsg(string condition,string stackTrace,LogType type)
	{
		errorCanvas.SetActive(true);
		// Each entry replaces the previous text.
		errorText.text=condition + "\n" + stackTrace;
	}

	void Update()
	{

	}
}
